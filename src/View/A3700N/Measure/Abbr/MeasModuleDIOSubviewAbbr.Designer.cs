namespace LanvoNix.View.A3700N.Measure.Abbr
{
    partial class MeasModuleDIOSubviewAbbr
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
            this.usTitleDO = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulRemainTime1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.usDualityErrorDI8 = new LanvoNix.Presentation.UserShape();
            this.usDualityErrorDI7 = new LanvoNix.Presentation.UserShape();
            this.usDualityErrorDI6 = new LanvoNix.Presentation.UserShape();
            this.usDualityErrorDI5 = new LanvoNix.Presentation.UserShape();
            this.usDualityErrorDI4 = new LanvoNix.Presentation.UserShape();
            this.usDualityErrorDI3 = new LanvoNix.Presentation.UserShape();
            this.usDualityErrorDI2 = new LanvoNix.Presentation.UserShape();
            this.usDualityErrorDI1 = new LanvoNix.Presentation.UserShape();
            this.userShape8 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI8 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI7 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI6 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI5 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI4 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI3 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI2 = new LanvoNix.Presentation.UserShape();
            this.usFallingHoldDI1 = new LanvoNix.Presentation.UserShape();
            this.userShape10 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI8 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI7 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI6 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI5 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI4 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI3 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI2 = new LanvoNix.Presentation.UserShape();
            this.usRisingHoldDI1 = new LanvoNix.Presentation.UserShape();
            this.userShape9 = new LanvoNix.Presentation.UserShape();
            this.usCol1 = new LanvoNix.Presentation.UserShape();
            this.usCol5 = new LanvoNix.Presentation.UserShape();
            this.usCol2 = new LanvoNix.Presentation.UserShape();
            this.usCol6 = new LanvoNix.Presentation.UserShape();
            this.usCol3 = new LanvoNix.Presentation.UserShape();
            this.usCol7 = new LanvoNix.Presentation.UserShape();
            this.usCol4 = new LanvoNix.Presentation.UserShape();
            this.usCol8 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI8 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI7 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI6 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI5 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI4 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI3 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI2 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI1 = new LanvoNix.Presentation.UserShape();
            this.usStatusDI = new LanvoNix.Presentation.UserShape();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleDO.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleDO);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(896, 182);
            this.pMain.TabIndex = 1;
            // 
            // usTitleDO
            // 
            this.usTitleDO.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO.Controls.Add(this.ulHeader1);
            this.usTitleDO.Controls.Add(this.ulRemainTime1);
            this.usTitleDO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDO.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO.Location = new System.Drawing.Point(615, 30);
            this.usTitleDO.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDO.Name = "usTitleDO";
            this.usTitleDO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDO.Size = new System.Drawing.Size(247, 73);
            this.usTitleDO.TabIndex = 4;
            this.usTitleDO.Title = "DO Channel";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 2;
            this.ulHeader1.ColHeaderWidth = 123;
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
            this.ulHeader1.Size = new System.Drawing.Size(229, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "DO 1";
            this.ulHeader1.Text2 = "DO 2";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulRemainTime1
            // 
            this.ulRemainTime1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRemainTime1.AllowNarrowSetWidth = true;
            this.ulRemainTime1.BackColor = System.Drawing.Color.White;
            this.ulRemainTime1.BackColor1 = System.Drawing.Color.Empty;
            this.ulRemainTime1.BackColor2 = System.Drawing.Color.Empty;
            this.ulRemainTime1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRemainTime1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRemainTime1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRemainTime1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRemainTime1.ColCount = 2;
            this.ulRemainTime1.ColHeaderWidth = 123;
            this.ulRemainTime1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRemainTime1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRemainTime1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRemainTime1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRemainTime1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRemainTime1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRemainTime1.Location = new System.Drawing.Point(9, 44);
            this.ulRemainTime1.Margin = new System.Windows.Forms.Padding(0);
            this.ulRemainTime1.MaxRatio = 0.9F;
            this.ulRemainTime1.Name = "ulRemainTime1";
            this.ulRemainTime1.Size = new System.Drawing.Size(229, 20);
            this.ulRemainTime1.TabIndex = 1;
            this.ulRemainTime1.Text = "Remaining Time [min]";
            this.ulRemainTime1.Text1 = "";
            this.ulRemainTime1.Text2 = "";
            this.ulRemainTime1.Text3 = "";
            this.ulRemainTime1.Text4 = "";
            this.ulRemainTime1.Text5 = null;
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
            this.ubMinimize.Location = new System.Drawing.Point(857, 6);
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
            this.usTopMax.Size = new System.Drawing.Size(886, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 3700-DIO";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI8);
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI7);
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI6);
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI5);
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI4);
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI3);
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI2);
            this.usTitleCurrent.Controls.Add(this.usDualityErrorDI1);
            this.usTitleCurrent.Controls.Add(this.userShape8);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI8);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI7);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI6);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI5);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI4);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI3);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI2);
            this.usTitleCurrent.Controls.Add(this.usFallingHoldDI1);
            this.usTitleCurrent.Controls.Add(this.userShape10);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI8);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI7);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI6);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI5);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI4);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI3);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI2);
            this.usTitleCurrent.Controls.Add(this.usRisingHoldDI1);
            this.usTitleCurrent.Controls.Add(this.userShape9);
            this.usTitleCurrent.Controls.Add(this.usCol1);
            this.usTitleCurrent.Controls.Add(this.usCol5);
            this.usTitleCurrent.Controls.Add(this.usCol2);
            this.usTitleCurrent.Controls.Add(this.usCol6);
            this.usTitleCurrent.Controls.Add(this.usCol3);
            this.usTitleCurrent.Controls.Add(this.usCol7);
            this.usTitleCurrent.Controls.Add(this.usCol4);
            this.usTitleCurrent.Controls.Add(this.usCol8);
            this.usTitleCurrent.Controls.Add(this.usStatusDI8);
            this.usTitleCurrent.Controls.Add(this.usStatusDI7);
            this.usTitleCurrent.Controls.Add(this.usStatusDI6);
            this.usTitleCurrent.Controls.Add(this.usStatusDI5);
            this.usTitleCurrent.Controls.Add(this.usStatusDI4);
            this.usTitleCurrent.Controls.Add(this.usStatusDI3);
            this.usTitleCurrent.Controls.Add(this.usStatusDI2);
            this.usTitleCurrent.Controls.Add(this.usStatusDI1);
            this.usTitleCurrent.Controls.Add(this.usStatusDI);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(593, 142);
            this.usTitleCurrent.TabIndex = 3;
            this.usTitleCurrent.Title = "DI Channel";
            // 
            // usDualityErrorDI8
            // 
            this.usDualityErrorDI8.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI8.AllowNarrowSetWidth = true;
            this.usDualityErrorDI8.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI8.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI8.BorderCorner = 0;
            this.usDualityErrorDI8.CustomObject = null;
            this.usDualityErrorDI8.Enabled = false;
            this.usDualityErrorDI8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI8.Location = new System.Drawing.Point(533, 67);
            this.usDualityErrorDI8.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
            this.usDualityErrorDI8.Name = "usDualityErrorDI8";
            this.usDualityErrorDI8.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI8.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI8.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI8.TabIndex = 25;
            // 
            // usDualityErrorDI7
            // 
            this.usDualityErrorDI7.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI7.AllowNarrowSetWidth = true;
            this.usDualityErrorDI7.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI7.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI7.BorderCorner = 0;
            this.usDualityErrorDI7.CustomObject = null;
            this.usDualityErrorDI7.Enabled = false;
            this.usDualityErrorDI7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI7.Location = new System.Drawing.Point(476, 67);
            this.usDualityErrorDI7.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usDualityErrorDI7.Name = "usDualityErrorDI7";
            this.usDualityErrorDI7.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI7.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI7.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI7.TabIndex = 24;
            // 
            // usDualityErrorDI6
            // 
            this.usDualityErrorDI6.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI6.AllowNarrowSetWidth = true;
            this.usDualityErrorDI6.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI6.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI6.BorderCorner = 0;
            this.usDualityErrorDI6.CustomObject = null;
            this.usDualityErrorDI6.Enabled = false;
            this.usDualityErrorDI6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI6.Location = new System.Drawing.Point(419, 67);
            this.usDualityErrorDI6.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usDualityErrorDI6.Name = "usDualityErrorDI6";
            this.usDualityErrorDI6.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI6.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI6.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI6.TabIndex = 23;
            // 
            // usDualityErrorDI5
            // 
            this.usDualityErrorDI5.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI5.AllowNarrowSetWidth = true;
            this.usDualityErrorDI5.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI5.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI5.BorderCorner = 0;
            this.usDualityErrorDI5.CustomObject = null;
            this.usDualityErrorDI5.Enabled = false;
            this.usDualityErrorDI5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI5.Location = new System.Drawing.Point(362, 67);
            this.usDualityErrorDI5.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usDualityErrorDI5.Name = "usDualityErrorDI5";
            this.usDualityErrorDI5.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI5.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI5.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI5.TabIndex = 22;
            // 
            // usDualityErrorDI4
            // 
            this.usDualityErrorDI4.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI4.AllowNarrowSetWidth = true;
            this.usDualityErrorDI4.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI4.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI4.BorderCorner = 0;
            this.usDualityErrorDI4.CustomObject = null;
            this.usDualityErrorDI4.Enabled = false;
            this.usDualityErrorDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI4.Location = new System.Drawing.Point(299, 67);
            this.usDualityErrorDI4.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
            this.usDualityErrorDI4.Name = "usDualityErrorDI4";
            this.usDualityErrorDI4.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI4.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI4.TabIndex = 21;
            // 
            // usDualityErrorDI3
            // 
            this.usDualityErrorDI3.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI3.AllowNarrowSetWidth = true;
            this.usDualityErrorDI3.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI3.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI3.BorderCorner = 0;
            this.usDualityErrorDI3.CustomObject = null;
            this.usDualityErrorDI3.Enabled = false;
            this.usDualityErrorDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI3.Location = new System.Drawing.Point(242, 67);
            this.usDualityErrorDI3.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usDualityErrorDI3.Name = "usDualityErrorDI3";
            this.usDualityErrorDI3.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI3.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI3.TabIndex = 20;
            // 
            // usDualityErrorDI2
            // 
            this.usDualityErrorDI2.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI2.AllowNarrowSetWidth = true;
            this.usDualityErrorDI2.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI2.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI2.BorderCorner = 0;
            this.usDualityErrorDI2.CustomObject = null;
            this.usDualityErrorDI2.Enabled = false;
            this.usDualityErrorDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI2.Location = new System.Drawing.Point(185, 67);
            this.usDualityErrorDI2.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usDualityErrorDI2.Name = "usDualityErrorDI2";
            this.usDualityErrorDI2.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI2.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI2.TabIndex = 19;
            // 
            // usDualityErrorDI1
            // 
            this.usDualityErrorDI1.Alignment = System.Drawing.StringAlignment.Far;
            this.usDualityErrorDI1.AllowNarrowSetWidth = true;
            this.usDualityErrorDI1.BackColor = System.Drawing.Color.White;
            this.usDualityErrorDI1.BorderColorAlternative = System.Drawing.Color.White;
            this.usDualityErrorDI1.BorderCorner = 0;
            this.usDualityErrorDI1.CustomObject = null;
            this.usDualityErrorDI1.Enabled = false;
            this.usDualityErrorDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usDualityErrorDI1.Location = new System.Drawing.Point(128, 67);
            this.usDualityErrorDI1.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usDualityErrorDI1.Name = "usDualityErrorDI1";
            this.usDualityErrorDI1.Offset = new System.Drawing.Point(-2, 1);
            this.usDualityErrorDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usDualityErrorDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usDualityErrorDI1.Size = new System.Drawing.Size(54, 20);
            this.usDualityErrorDI1.TabIndex = 18;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.CustomObject = null;
            this.userShape8.Enabled = false;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape8.Location = new System.Drawing.Point(9, 67);
            this.userShape8.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape8.Size = new System.Drawing.Size(114, 20);
            this.userShape8.TabIndex = 17;
            this.userShape8.Text = "Duality Error";
            // 
            // usFallingHoldDI8
            // 
            this.usFallingHoldDI8.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI8.AllowNarrowSetWidth = true;
            this.usFallingHoldDI8.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI8.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI8.BorderCorner = 0;
            this.usFallingHoldDI8.CustomObject = null;
            this.usFallingHoldDI8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI8.Location = new System.Drawing.Point(533, 113);
            this.usFallingHoldDI8.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
            this.usFallingHoldDI8.Name = "usFallingHoldDI8";
            this.usFallingHoldDI8.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI8.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI8.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI8.TabIndex = 43;
            // 
            // usFallingHoldDI7
            // 
            this.usFallingHoldDI7.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI7.AllowNarrowSetWidth = true;
            this.usFallingHoldDI7.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI7.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI7.BorderCorner = 0;
            this.usFallingHoldDI7.CustomObject = null;
            this.usFallingHoldDI7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI7.Location = new System.Drawing.Point(476, 113);
            this.usFallingHoldDI7.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usFallingHoldDI7.Name = "usFallingHoldDI7";
            this.usFallingHoldDI7.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI7.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI7.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI7.TabIndex = 42;
            // 
            // usFallingHoldDI6
            // 
            this.usFallingHoldDI6.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI6.AllowNarrowSetWidth = true;
            this.usFallingHoldDI6.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI6.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI6.BorderCorner = 0;
            this.usFallingHoldDI6.CustomObject = null;
            this.usFallingHoldDI6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI6.Location = new System.Drawing.Point(419, 113);
            this.usFallingHoldDI6.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usFallingHoldDI6.Name = "usFallingHoldDI6";
            this.usFallingHoldDI6.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI6.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI6.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI6.TabIndex = 41;
            // 
            // usFallingHoldDI5
            // 
            this.usFallingHoldDI5.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI5.AllowNarrowSetWidth = true;
            this.usFallingHoldDI5.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI5.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI5.BorderCorner = 0;
            this.usFallingHoldDI5.CustomObject = null;
            this.usFallingHoldDI5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI5.Location = new System.Drawing.Point(362, 113);
            this.usFallingHoldDI5.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usFallingHoldDI5.Name = "usFallingHoldDI5";
            this.usFallingHoldDI5.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI5.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI5.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI5.TabIndex = 40;
            // 
            // usFallingHoldDI4
            // 
            this.usFallingHoldDI4.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI4.AllowNarrowSetWidth = true;
            this.usFallingHoldDI4.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI4.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI4.BorderCorner = 0;
            this.usFallingHoldDI4.CustomObject = null;
            this.usFallingHoldDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI4.Location = new System.Drawing.Point(299, 113);
            this.usFallingHoldDI4.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
            this.usFallingHoldDI4.Name = "usFallingHoldDI4";
            this.usFallingHoldDI4.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI4.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI4.TabIndex = 39;
            // 
            // usFallingHoldDI3
            // 
            this.usFallingHoldDI3.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI3.AllowNarrowSetWidth = true;
            this.usFallingHoldDI3.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI3.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI3.BorderCorner = 0;
            this.usFallingHoldDI3.CustomObject = null;
            this.usFallingHoldDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI3.Location = new System.Drawing.Point(242, 113);
            this.usFallingHoldDI3.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usFallingHoldDI3.Name = "usFallingHoldDI3";
            this.usFallingHoldDI3.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI3.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI3.TabIndex = 38;
            // 
            // usFallingHoldDI2
            // 
            this.usFallingHoldDI2.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI2.AllowNarrowSetWidth = true;
            this.usFallingHoldDI2.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI2.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI2.BorderCorner = 0;
            this.usFallingHoldDI2.CustomObject = null;
            this.usFallingHoldDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI2.Location = new System.Drawing.Point(185, 113);
            this.usFallingHoldDI2.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usFallingHoldDI2.Name = "usFallingHoldDI2";
            this.usFallingHoldDI2.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI2.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI2.TabIndex = 37;
            // 
            // usFallingHoldDI1
            // 
            this.usFallingHoldDI1.Alignment = System.Drawing.StringAlignment.Far;
            this.usFallingHoldDI1.AllowNarrowSetWidth = true;
            this.usFallingHoldDI1.BackColor = System.Drawing.Color.White;
            this.usFallingHoldDI1.BorderColorAlternative = System.Drawing.Color.White;
            this.usFallingHoldDI1.BorderCorner = 0;
            this.usFallingHoldDI1.CustomObject = null;
            this.usFallingHoldDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usFallingHoldDI1.Location = new System.Drawing.Point(128, 113);
            this.usFallingHoldDI1.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usFallingHoldDI1.Name = "usFallingHoldDI1";
            this.usFallingHoldDI1.Offset = new System.Drawing.Point(-2, 1);
            this.usFallingHoldDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usFallingHoldDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usFallingHoldDI1.Size = new System.Drawing.Size(54, 20);
            this.usFallingHoldDI1.TabIndex = 36;
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.CustomObject = null;
            this.userShape10.Enabled = false;
            this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape10.Location = new System.Drawing.Point(9, 113);
            this.userShape10.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape10.Size = new System.Drawing.Size(114, 20);
            this.userShape10.TabIndex = 35;
            this.userShape10.Text = "Falling Hold";
            // 
            // usRisingHoldDI8
            // 
            this.usRisingHoldDI8.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI8.AllowNarrowSetWidth = true;
            this.usRisingHoldDI8.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI8.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI8.BorderCorner = 0;
            this.usRisingHoldDI8.CustomObject = null;
            this.usRisingHoldDI8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI8.Location = new System.Drawing.Point(533, 90);
            this.usRisingHoldDI8.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
            this.usRisingHoldDI8.Name = "usRisingHoldDI8";
            this.usRisingHoldDI8.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI8.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI8.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI8.TabIndex = 34;
            // 
            // usRisingHoldDI7
            // 
            this.usRisingHoldDI7.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI7.AllowNarrowSetWidth = true;
            this.usRisingHoldDI7.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI7.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI7.BorderCorner = 0;
            this.usRisingHoldDI7.CustomObject = null;
            this.usRisingHoldDI7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI7.Location = new System.Drawing.Point(476, 90);
            this.usRisingHoldDI7.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usRisingHoldDI7.Name = "usRisingHoldDI7";
            this.usRisingHoldDI7.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI7.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI7.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI7.TabIndex = 33;
            // 
            // usRisingHoldDI6
            // 
            this.usRisingHoldDI6.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI6.AllowNarrowSetWidth = true;
            this.usRisingHoldDI6.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI6.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI6.BorderCorner = 0;
            this.usRisingHoldDI6.CustomObject = null;
            this.usRisingHoldDI6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI6.Location = new System.Drawing.Point(419, 90);
            this.usRisingHoldDI6.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usRisingHoldDI6.Name = "usRisingHoldDI6";
            this.usRisingHoldDI6.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI6.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI6.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI6.TabIndex = 32;
            // 
            // usRisingHoldDI5
            // 
            this.usRisingHoldDI5.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI5.AllowNarrowSetWidth = true;
            this.usRisingHoldDI5.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI5.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI5.BorderCorner = 0;
            this.usRisingHoldDI5.CustomObject = null;
            this.usRisingHoldDI5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI5.Location = new System.Drawing.Point(362, 90);
            this.usRisingHoldDI5.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usRisingHoldDI5.Name = "usRisingHoldDI5";
            this.usRisingHoldDI5.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI5.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI5.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI5.TabIndex = 31;
            // 
            // usRisingHoldDI4
            // 
            this.usRisingHoldDI4.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI4.AllowNarrowSetWidth = true;
            this.usRisingHoldDI4.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI4.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI4.BorderCorner = 0;
            this.usRisingHoldDI4.CustomObject = null;
            this.usRisingHoldDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI4.Location = new System.Drawing.Point(299, 90);
            this.usRisingHoldDI4.Margin = new System.Windows.Forms.Padding(1, 2, 8, 1);
            this.usRisingHoldDI4.Name = "usRisingHoldDI4";
            this.usRisingHoldDI4.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI4.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI4.TabIndex = 30;
            // 
            // usRisingHoldDI3
            // 
            this.usRisingHoldDI3.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI3.AllowNarrowSetWidth = true;
            this.usRisingHoldDI3.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI3.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI3.BorderCorner = 0;
            this.usRisingHoldDI3.CustomObject = null;
            this.usRisingHoldDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI3.Location = new System.Drawing.Point(242, 90);
            this.usRisingHoldDI3.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usRisingHoldDI3.Name = "usRisingHoldDI3";
            this.usRisingHoldDI3.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI3.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI3.TabIndex = 29;
            // 
            // usRisingHoldDI2
            // 
            this.usRisingHoldDI2.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI2.AllowNarrowSetWidth = true;
            this.usRisingHoldDI2.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI2.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI2.BorderCorner = 0;
            this.usRisingHoldDI2.CustomObject = null;
            this.usRisingHoldDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI2.Location = new System.Drawing.Point(185, 90);
            this.usRisingHoldDI2.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usRisingHoldDI2.Name = "usRisingHoldDI2";
            this.usRisingHoldDI2.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI2.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI2.TabIndex = 28;
            // 
            // usRisingHoldDI1
            // 
            this.usRisingHoldDI1.Alignment = System.Drawing.StringAlignment.Far;
            this.usRisingHoldDI1.AllowNarrowSetWidth = true;
            this.usRisingHoldDI1.BackColor = System.Drawing.Color.White;
            this.usRisingHoldDI1.BorderColorAlternative = System.Drawing.Color.White;
            this.usRisingHoldDI1.BorderCorner = 0;
            this.usRisingHoldDI1.CustomObject = null;
            this.usRisingHoldDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usRisingHoldDI1.Location = new System.Drawing.Point(128, 90);
            this.usRisingHoldDI1.Margin = new System.Windows.Forms.Padding(1, 2, 2, 1);
            this.usRisingHoldDI1.Name = "usRisingHoldDI1";
            this.usRisingHoldDI1.Offset = new System.Drawing.Point(-2, 1);
            this.usRisingHoldDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usRisingHoldDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usRisingHoldDI1.Size = new System.Drawing.Size(54, 20);
            this.usRisingHoldDI1.TabIndex = 27;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.CustomObject = null;
            this.userShape9.Enabled = false;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape9.Location = new System.Drawing.Point(9, 90);
            this.userShape9.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape9.Size = new System.Drawing.Size(114, 20);
            this.userShape9.TabIndex = 26;
            this.userShape9.Text = "Rising Hold";
            // 
            // usCol1
            // 
            this.usCol1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol1.BorderCorner = 0;
            this.usCol1.CustomObject = null;
            this.usCol1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol1.Location = new System.Drawing.Point(128, 33);
            this.usCol1.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
            this.usCol1.Name = "usCol1";
            this.usCol1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol1.Size = new System.Drawing.Size(54, 11);
            this.usCol1.TabIndex = 0;
            this.usCol1.Text = "DI 1";
            // 
            // usCol5
            // 
            this.usCol5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol5.BorderCorner = 0;
            this.usCol5.CustomObject = null;
            this.usCol5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol5.Location = new System.Drawing.Point(362, 33);
            this.usCol5.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
            this.usCol5.Name = "usCol5";
            this.usCol5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol5.Size = new System.Drawing.Size(54, 11);
            this.usCol5.TabIndex = 4;
            this.usCol5.Text = "DI 5";
            // 
            // usCol2
            // 
            this.usCol2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol2.BorderCorner = 0;
            this.usCol2.CustomObject = null;
            this.usCol2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol2.Location = new System.Drawing.Point(185, 33);
            this.usCol2.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
            this.usCol2.Name = "usCol2";
            this.usCol2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol2.Size = new System.Drawing.Size(54, 11);
            this.usCol2.TabIndex = 1;
            this.usCol2.Text = "DI 2";
            // 
            // usCol6
            // 
            this.usCol6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol6.BorderCorner = 0;
            this.usCol6.CustomObject = null;
            this.usCol6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol6.Location = new System.Drawing.Point(419, 33);
            this.usCol6.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
            this.usCol6.Name = "usCol6";
            this.usCol6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol6.Size = new System.Drawing.Size(54, 11);
            this.usCol6.TabIndex = 5;
            this.usCol6.Text = "DI 6";
            // 
            // usCol3
            // 
            this.usCol3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol3.BorderCorner = 0;
            this.usCol3.CustomObject = null;
            this.usCol3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol3.Location = new System.Drawing.Point(242, 33);
            this.usCol3.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
            this.usCol3.Name = "usCol3";
            this.usCol3.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol3.Size = new System.Drawing.Size(54, 11);
            this.usCol3.TabIndex = 2;
            this.usCol3.Text = "DI 3";
            // 
            // usCol7
            // 
            this.usCol7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol7.BorderCorner = 0;
            this.usCol7.CustomObject = null;
            this.usCol7.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol7.Location = new System.Drawing.Point(476, 33);
            this.usCol7.Margin = new System.Windows.Forms.Padding(1, 3, 2, 0);
            this.usCol7.Name = "usCol7";
            this.usCol7.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol7.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol7.Size = new System.Drawing.Size(54, 11);
            this.usCol7.TabIndex = 6;
            this.usCol7.Text = "DI 7";
            // 
            // usCol4
            // 
            this.usCol4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol4.BorderCorner = 0;
            this.usCol4.CustomObject = null;
            this.usCol4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol4.Location = new System.Drawing.Point(299, 33);
            this.usCol4.Margin = new System.Windows.Forms.Padding(1, 3, 8, 0);
            this.usCol4.Name = "usCol4";
            this.usCol4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol4.Size = new System.Drawing.Size(54, 11);
            this.usCol4.TabIndex = 3;
            this.usCol4.Text = "DI 4";
            // 
            // usCol8
            // 
            this.usCol8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usCol8.BorderCorner = 0;
            this.usCol8.CustomObject = null;
            this.usCol8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCol8.Location = new System.Drawing.Point(533, 33);
            this.usCol8.Margin = new System.Windows.Forms.Padding(1, 3, 8, 0);
            this.usCol8.Name = "usCol8";
            this.usCol8.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.usCol8.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCol8.Size = new System.Drawing.Size(54, 11);
            this.usCol8.TabIndex = 7;
            this.usCol8.Text = "DI 8";
            // 
            // usStatusDI8
            // 
            this.usStatusDI8.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI8.AllowNarrowSetWidth = true;
            this.usStatusDI8.BackColor = System.Drawing.Color.White;
            this.usStatusDI8.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI8.BorderCorner = 0;
            this.usStatusDI8.CustomObject = null;
            this.usStatusDI8.Enabled = false;
            this.usStatusDI8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI8.Location = new System.Drawing.Point(533, 44);
            this.usStatusDI8.Margin = new System.Windows.Forms.Padding(1, 0, 8, 1);
            this.usStatusDI8.Name = "usStatusDI8";
            this.usStatusDI8.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI8.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI8.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI8.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI8.TabIndex = 16;
            // 
            // usStatusDI7
            // 
            this.usStatusDI7.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI7.AllowNarrowSetWidth = true;
            this.usStatusDI7.BackColor = System.Drawing.Color.White;
            this.usStatusDI7.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI7.BorderCorner = 0;
            this.usStatusDI7.CustomObject = null;
            this.usStatusDI7.Enabled = false;
            this.usStatusDI7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI7.Location = new System.Drawing.Point(476, 44);
            this.usStatusDI7.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
            this.usStatusDI7.Name = "usStatusDI7";
            this.usStatusDI7.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI7.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI7.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI7.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI7.TabIndex = 15;
            // 
            // usStatusDI6
            // 
            this.usStatusDI6.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI6.AllowNarrowSetWidth = true;
            this.usStatusDI6.BackColor = System.Drawing.Color.White;
            this.usStatusDI6.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI6.BorderCorner = 0;
            this.usStatusDI6.CustomObject = null;
            this.usStatusDI6.Enabled = false;
            this.usStatusDI6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI6.Location = new System.Drawing.Point(419, 44);
            this.usStatusDI6.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
            this.usStatusDI6.Name = "usStatusDI6";
            this.usStatusDI6.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI6.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI6.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI6.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI6.TabIndex = 14;
            // 
            // usStatusDI5
            // 
            this.usStatusDI5.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI5.AllowNarrowSetWidth = true;
            this.usStatusDI5.BackColor = System.Drawing.Color.White;
            this.usStatusDI5.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI5.BorderCorner = 0;
            this.usStatusDI5.CustomObject = null;
            this.usStatusDI5.Enabled = false;
            this.usStatusDI5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI5.Location = new System.Drawing.Point(362, 44);
            this.usStatusDI5.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
            this.usStatusDI5.Name = "usStatusDI5";
            this.usStatusDI5.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI5.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI5.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI5.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI5.TabIndex = 13;
            // 
            // usStatusDI4
            // 
            this.usStatusDI4.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI4.AllowNarrowSetWidth = true;
            this.usStatusDI4.BackColor = System.Drawing.Color.White;
            this.usStatusDI4.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI4.BorderCorner = 0;
            this.usStatusDI4.CustomObject = null;
            this.usStatusDI4.Enabled = false;
            this.usStatusDI4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI4.Location = new System.Drawing.Point(299, 44);
            this.usStatusDI4.Margin = new System.Windows.Forms.Padding(1, 0, 8, 1);
            this.usStatusDI4.Name = "usStatusDI4";
            this.usStatusDI4.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI4.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI4.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI4.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI4.TabIndex = 12;
            // 
            // usStatusDI3
            // 
            this.usStatusDI3.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI3.AllowNarrowSetWidth = true;
            this.usStatusDI3.BackColor = System.Drawing.Color.White;
            this.usStatusDI3.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI3.BorderCorner = 0;
            this.usStatusDI3.CustomObject = null;
            this.usStatusDI3.Enabled = false;
            this.usStatusDI3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI3.Location = new System.Drawing.Point(242, 44);
            this.usStatusDI3.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
            this.usStatusDI3.Name = "usStatusDI3";
            this.usStatusDI3.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI3.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI3.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI3.TabIndex = 11;
            // 
            // usStatusDI2
            // 
            this.usStatusDI2.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI2.AllowNarrowSetWidth = true;
            this.usStatusDI2.BackColor = System.Drawing.Color.White;
            this.usStatusDI2.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI2.BorderCorner = 0;
            this.usStatusDI2.CustomObject = null;
            this.usStatusDI2.Enabled = false;
            this.usStatusDI2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI2.Location = new System.Drawing.Point(185, 44);
            this.usStatusDI2.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
            this.usStatusDI2.Name = "usStatusDI2";
            this.usStatusDI2.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI2.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI2.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI2.TabIndex = 10;
            // 
            // usStatusDI1
            // 
            this.usStatusDI1.Alignment = System.Drawing.StringAlignment.Far;
            this.usStatusDI1.AllowNarrowSetWidth = true;
            this.usStatusDI1.BackColor = System.Drawing.Color.White;
            this.usStatusDI1.BorderColorAlternative = System.Drawing.Color.White;
            this.usStatusDI1.BorderCorner = 0;
            this.usStatusDI1.CustomObject = null;
            this.usStatusDI1.Enabled = false;
            this.usStatusDI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usStatusDI1.Location = new System.Drawing.Point(128, 44);
            this.usStatusDI1.Margin = new System.Windows.Forms.Padding(1, 0, 2, 1);
            this.usStatusDI1.Name = "usStatusDI1";
            this.usStatusDI1.Offset = new System.Drawing.Point(-2, 1);
            this.usStatusDI1.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.usStatusDI1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelInnerShadow;
            this.usStatusDI1.Size = new System.Drawing.Size(54, 20);
            this.usStatusDI1.TabIndex = 9;
            // 
            // usStatusDI
            // 
            this.usStatusDI.Alignment = System.Drawing.StringAlignment.Near;
            this.usStatusDI.AllowNarrowSetWidth = true;
            this.usStatusDI.CustomObject = null;
            this.usStatusDI.Enabled = false;
            this.usStatusDI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usStatusDI.Location = new System.Drawing.Point(9, 44);
            this.usStatusDI.Margin = new System.Windows.Forms.Padding(1);
            this.usStatusDI.Name = "usStatusDI";
            this.usStatusDI.Offset = new System.Drawing.Point(1, 0);
            this.usStatusDI.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usStatusDI.Size = new System.Drawing.Size(114, 20);
            this.usStatusDI.TabIndex = 8;
            this.usStatusDI.Text = "Status";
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
            this.usTopMin.Text = "[00] Accura 3700-DIO";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleDIOSubviewAbbr
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleDIOSubviewAbbr";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(898, 224);
            this.pMain.ResumeLayout(false);
            this.usTitleDO.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserShape usStatusDI8;
        private LanvoNix.Presentation.UserShape usStatusDI7;
        private LanvoNix.Presentation.UserShape usStatusDI6;
        private LanvoNix.Presentation.UserShape usStatusDI5;
        private LanvoNix.Presentation.UserShape usStatusDI4;
        private LanvoNix.Presentation.UserShape usStatusDI3;
        private LanvoNix.Presentation.UserShape usStatusDI2;
        private LanvoNix.Presentation.UserShape usStatusDI1;
        private LanvoNix.Presentation.UserShape usStatusDI;
        private LanvoNix.Presentation.UserShape usCol1;
        private LanvoNix.Presentation.UserShape usCol5;
        private LanvoNix.Presentation.UserShape usCol2;
        private LanvoNix.Presentation.UserShape usCol6;
        private LanvoNix.Presentation.UserShape usCol3;
        private LanvoNix.Presentation.UserShape usCol7;
        private LanvoNix.Presentation.UserShape usCol4;
        private LanvoNix.Presentation.UserShape usCol8;
        private LanvoNix.Presentation.UserShape usRisingHoldDI8;
        private LanvoNix.Presentation.UserShape usRisingHoldDI7;
        private LanvoNix.Presentation.UserShape usRisingHoldDI6;
        private LanvoNix.Presentation.UserShape usRisingHoldDI5;
        private LanvoNix.Presentation.UserShape usRisingHoldDI4;
        private LanvoNix.Presentation.UserShape usRisingHoldDI3;
        private LanvoNix.Presentation.UserShape usRisingHoldDI2;
        private LanvoNix.Presentation.UserShape usRisingHoldDI1;
        private LanvoNix.Presentation.UserShape userShape9;
        private LanvoNix.Presentation.UserShape usFallingHoldDI8;
        private LanvoNix.Presentation.UserShape usFallingHoldDI7;
        private LanvoNix.Presentation.UserShape usFallingHoldDI6;
        private LanvoNix.Presentation.UserShape usFallingHoldDI5;
        private LanvoNix.Presentation.UserShape usFallingHoldDI4;
        private LanvoNix.Presentation.UserShape usFallingHoldDI3;
        private LanvoNix.Presentation.UserShape usFallingHoldDI2;
        private LanvoNix.Presentation.UserShape usFallingHoldDI1;
        private LanvoNix.Presentation.UserShape userShape10;
        private LanvoNix.Presentation.UserShape usDualityErrorDI8;
        private LanvoNix.Presentation.UserShape usDualityErrorDI7;
        private LanvoNix.Presentation.UserShape usDualityErrorDI6;
        private LanvoNix.Presentation.UserShape usDualityErrorDI5;
        private LanvoNix.Presentation.UserShape usDualityErrorDI4;
        private LanvoNix.Presentation.UserShape usDualityErrorDI3;
        private LanvoNix.Presentation.UserShape usDualityErrorDI2;
        private LanvoNix.Presentation.UserShape usDualityErrorDI1;
        private LanvoNix.Presentation.UserShape userShape8;
        private LanvoNix.Presentation.UserGroupPanel usTitleDO;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulRemainTime1;
    }
}
