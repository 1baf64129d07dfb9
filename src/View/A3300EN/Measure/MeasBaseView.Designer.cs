namespace LanvoNix.View.A3300EN.Measure
{
    public partial class MeasBaseView
    {
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userGroupPanel3 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userGroupPanel2 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulTemp = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userGroupPanel4 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulEventDisplay = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple8 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple9 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPhaseOpen = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFuseFail = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulOvrTemp = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.ulHeaderQE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.ulHeaderPE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPED = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPER = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQNetE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPNetE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQSumE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPSumE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLLHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulResidualCurrent = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorImage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorReal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleVLN = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPhSq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLNHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulResidualVoltage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVPhasorImage = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVPhasorReal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVPhasorAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVThdLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pMain.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.userGroupPanel3.SuspendLayout();
            this.userGroupPanel2.SuspendLayout();
            this.userGroupPanel4.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitleVLN.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.userGroupPanel3);
            this.pMain.Controls.Add(this.userGroupPanel2);
            this.pMain.Controls.Add(this.userGroupPanel4);
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN);
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(12, 59);
            this.pMain.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1098, 705);
            this.pMain.TabIndex = 6;
            // 
            // usDeviceAddress
            // 
            this.usDeviceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.usDeviceAddress.DefaultText = "";
            this.usDeviceAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usDeviceAddress.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usDeviceAddress.Location = new System.Drawing.Point(109, 30);
            this.usDeviceAddress.Name = "usDeviceAddress";
            this.usDeviceAddress.ReadOnly = true;
            this.usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usDeviceAddress.Size = new System.Drawing.Size(50, 23);
            this.usDeviceAddress.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1103, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(1112, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 758);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 758);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(90, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Device Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 782);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1122, 48);
            this.pBottom.TabIndex = 7;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(1010, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 0;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(1098, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1122, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data";
            // 
            // userGroupPanel3
            // 
            this.userGroupPanel3.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel3.Controls.Add(this.ulFreq);
            this.userGroupPanel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel3.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel3.Location = new System.Drawing.Point(10, 561);
            this.userGroupPanel3.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel3.Name = "userGroupPanel3";
            this.userGroupPanel3.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel3.Size = new System.Drawing.Size(336, 62);
            this.userGroupPanel3.TabIndex = 6;
            this.userGroupPanel3.Title = "Frequency";
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = System.Drawing.Color.White;
            this.ulFreq.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq.ColCount = 4;
            this.ulFreq.ColHeaderWidth = 106;
            this.ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq.Location = new System.Drawing.Point(9, 33);
            this.ulFreq.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.Size = new System.Drawing.Size(318, 20);
            this.ulFreq.TabIndex = 0;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // userGroupPanel2
            // 
            this.userGroupPanel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel2.Controls.Add(this.ulTemp);
            this.userGroupPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel2.Location = new System.Drawing.Point(10, 633);
            this.userGroupPanel2.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel2.Name = "userGroupPanel2";
            this.userGroupPanel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel2.Size = new System.Drawing.Size(336, 62);
            this.userGroupPanel2.TabIndex = 7;
            this.userGroupPanel2.Title = "Temperature";
            // 
            // ulTemp
            // 
            this.ulTemp.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp.AllowNarrowSetWidth = true;
            this.ulTemp.BackColor = System.Drawing.Color.White;
            this.ulTemp.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulTemp.ColCount = 4;
            this.ulTemp.ColHeaderWidth = 106;
            this.ulTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp.Location = new System.Drawing.Point(9, 33);
            this.ulTemp.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulTemp.MaxRatio = 0.9F;
            this.ulTemp.Name = "ulTemp";
            this.ulTemp.Size = new System.Drawing.Size(318, 20);
            this.ulTemp.TabIndex = 0;
            this.ulTemp.Text = "Temperature [°C]";
            this.ulTemp.Text1 = "";
            this.ulTemp.Text2 = "";
            this.ulTemp.Text3 = "";
            this.ulTemp.Text4 = "";
            this.ulTemp.Text5 = null;
            // 
            // userGroupPanel4
            // 
            this.userGroupPanel4.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel4.Controls.Add(this.ulEventDisplay);
            this.userGroupPanel4.Controls.Add(this.userLabelQuintuple8);
            this.userGroupPanel4.Controls.Add(this.userLabelQuintuple9);
            this.userGroupPanel4.Controls.Add(this.ulPhaseOpen);
            this.userGroupPanel4.Controls.Add(this.ulFuseFail);
            this.userGroupPanel4.Controls.Add(this.ulOvrTemp);
            this.userGroupPanel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel4.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel4.Location = new System.Drawing.Point(356, 561);
            this.userGroupPanel4.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel4.Name = "userGroupPanel4";
            this.userGroupPanel4.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel4.Size = new System.Drawing.Size(732, 134);
            this.userGroupPanel4.TabIndex = 8;
            this.userGroupPanel4.Title = "Event Status";
            // 
            // ulEventDisplay
            // 
            this.ulEventDisplay.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEventDisplay.AllowNarrowSetWidth = true;
            this.ulEventDisplay.BackColor = System.Drawing.Color.White;
            this.ulEventDisplay.BackColor1 = System.Drawing.Color.Empty;
            this.ulEventDisplay.BackColor2 = System.Drawing.Color.Empty;
            this.ulEventDisplay.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEventDisplay.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEventDisplay.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEventDisplay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulEventDisplay.ColCount = 4;
            this.ulEventDisplay.ColHeaderWidth = 106;
            this.ulEventDisplay.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEventDisplay.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEventDisplay.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEventDisplay.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEventDisplay.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEventDisplay.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEventDisplay.Location = new System.Drawing.Point(355, 45);
            this.ulEventDisplay.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ulEventDisplay.MaxRatio = 0.9F;
            this.ulEventDisplay.Name = "ulEventDisplay";
            this.ulEventDisplay.Size = new System.Drawing.Size(318, 20);
            this.ulEventDisplay.TabIndex = 5;
            this.ulEventDisplay.Text = "Event Display";
            this.ulEventDisplay.Text1 = "";
            this.ulEventDisplay.Text2 = "";
            this.ulEventDisplay.Text3 = "";
            this.ulEventDisplay.Text4 = "";
            this.ulEventDisplay.Text5 = null;
            // 
            // userLabelQuintuple8
            // 
            this.userLabelQuintuple8.AllowNarrowSetWidth = true;
            this.userLabelQuintuple8.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple8.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple8.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple8.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple8.ColCount = 4;
            this.userLabelQuintuple8.ColHeaderWidth = 106;
            this.userLabelQuintuple8.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple8.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple8.Location = new System.Drawing.Point(355, 33);
            this.userLabelQuintuple8.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple8.TabIndex = 4;
            this.userLabelQuintuple8.Text1 = "LED";
            this.userLabelQuintuple8.Text2 = "Backlight";
            this.userLabelQuintuple8.Text3 = "";
            this.userLabelQuintuple8.Text4 = "";
            this.userLabelQuintuple8.Text5 = "";
            // 
            // userLabelQuintuple9
            // 
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple9.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple9.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple9.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple9.ColCount = 4;
            this.userLabelQuintuple9.ColHeaderWidth = 106;
            this.userLabelQuintuple9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple9.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple9.TabIndex = 0;
            this.userLabelQuintuple9.Text1 = "A";
            this.userLabelQuintuple9.Text2 = "B";
            this.userLabelQuintuple9.Text3 = "C";
            this.userLabelQuintuple9.Text4 = "";
            this.userLabelQuintuple9.Text5 = "";
            // 
            // ulPhaseOpen
            // 
            this.ulPhaseOpen.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPhaseOpen.AllowNarrowSetWidth = true;
            this.ulPhaseOpen.BackColor = System.Drawing.Color.White;
            this.ulPhaseOpen.BackColor1 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.BackColor2 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.BackColor3 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhaseOpen.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhaseOpen.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhaseOpen.ColCount = 4;
            this.ulPhaseOpen.ColHeaderWidth = 106;
            this.ulPhaseOpen.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPhaseOpen.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPhaseOpen.Location = new System.Drawing.Point(9, 68);
            this.ulPhaseOpen.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ulPhaseOpen.MaxRatio = 0.9F;
            this.ulPhaseOpen.Name = "ulPhaseOpen";
            this.ulPhaseOpen.Size = new System.Drawing.Size(318, 20);
            this.ulPhaseOpen.TabIndex = 2;
            this.ulPhaseOpen.Text = "Phase Open";
            this.ulPhaseOpen.Text1 = "";
            this.ulPhaseOpen.Text2 = "";
            this.ulPhaseOpen.Text3 = "";
            this.ulPhaseOpen.Text4 = "";
            this.ulPhaseOpen.Text5 = null;
            // 
            // ulFuseFail
            // 
            this.ulFuseFail.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFuseFail.AllowNarrowSetWidth = true;
            this.ulFuseFail.BackColor = System.Drawing.Color.White;
            this.ulFuseFail.BackColor1 = System.Drawing.Color.Empty;
            this.ulFuseFail.BackColor2 = System.Drawing.Color.Empty;
            this.ulFuseFail.BackColor3 = System.Drawing.Color.Empty;
            this.ulFuseFail.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFuseFail.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFuseFail.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFuseFail.ColCount = 4;
            this.ulFuseFail.ColHeaderWidth = 106;
            this.ulFuseFail.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFuseFail.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFuseFail.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFuseFail.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFuseFail.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFuseFail.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFuseFail.Location = new System.Drawing.Point(9, 45);
            this.ulFuseFail.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ulFuseFail.MaxRatio = 0.9F;
            this.ulFuseFail.Name = "ulFuseFail";
            this.ulFuseFail.Size = new System.Drawing.Size(318, 20);
            this.ulFuseFail.TabIndex = 1;
            this.ulFuseFail.Text = "Fuse Fail";
            this.ulFuseFail.Text1 = "";
            this.ulFuseFail.Text2 = "";
            this.ulFuseFail.Text3 = "";
            this.ulFuseFail.Text4 = "";
            this.ulFuseFail.Text5 = null;
            // 
            // ulOvrTemp
            // 
            this.ulOvrTemp.Alignment = System.Drawing.StringAlignment.Far;
            this.ulOvrTemp.AllowNarrowSetWidth = true;
            this.ulOvrTemp.BackColor = System.Drawing.Color.White;
            this.ulOvrTemp.BackColor1 = System.Drawing.Color.Empty;
            this.ulOvrTemp.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulOvrTemp.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulOvrTemp.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulOvrTemp.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulOvrTemp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulOvrTemp.ColCount = 4;
            this.ulOvrTemp.ColHeaderWidth = 106;
            this.ulOvrTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulOvrTemp.ForeColor1 = System.Drawing.Color.Empty;
            this.ulOvrTemp.ForeColor2 = System.Drawing.Color.Empty;
            this.ulOvrTemp.ForeColor3 = System.Drawing.Color.Empty;
            this.ulOvrTemp.ForeColor4 = System.Drawing.Color.Empty;
            this.ulOvrTemp.ForeColor5 = System.Drawing.Color.Empty;
            this.ulOvrTemp.Location = new System.Drawing.Point(9, 98);
            this.ulOvrTemp.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.ulOvrTemp.MaxRatio = 0.9F;
            this.ulOvrTemp.Name = "ulOvrTemp";
            this.ulOvrTemp.Size = new System.Drawing.Size(318, 20);
            this.ulOvrTemp.TabIndex = 3;
            this.ulOvrTemp.Text = "Over Temperature";
            this.ulOvrTemp.Text1 = "";
            this.ulOvrTemp.Text2 = "";
            this.ulOvrTemp.Text3 = "";
            this.ulOvrTemp.Text4 = "";
            this.ulOvrTemp.Text5 = null;
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.userShape4);
            this.usTitleEnergy.Controls.Add(this.userShape2);
            this.usTitleEnergy.Controls.Add(this.ulHeaderQE);
            this.usTitleEnergy.Controls.Add(this.usSubSwell);
            this.usTitleEnergy.Controls.Add(this.ulHeaderPE);
            this.usTitleEnergy.Controls.Add(this.ulQEN);
            this.usTitleEnergy.Controls.Add(this.ulQEP);
            this.usTitleEnergy.Controls.Add(this.ulPED);
            this.usTitleEnergy.Controls.Add(this.ulPER);
            this.usTitleEnergy.Controls.Add(this.ulHeaderSE);
            this.usTitleEnergy.Controls.Add(this.ulSE);
            this.usTitleEnergy.Controls.Add(this.ulQNetE);
            this.usTitleEnergy.Controls.Add(this.ulPNetE);
            this.usTitleEnergy.Controls.Add(this.ulQSumE);
            this.usTitleEnergy.Controls.Add(this.ulPSumE);
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(702, 30);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(386, 346);
            this.usTitleEnergy.TabIndex = 3;
            this.usTitleEnergy.Title = "Energy";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape4.Location = new System.Drawing.Point(9, 287);
            this.userShape4.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(368, 15);
            this.userShape4.TabIndex = 12;
            this.userShape4.Text = "Apparent Energy";
            this.userShape4.UseGraphicPath = true;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape2.Location = new System.Drawing.Point(9, 160);
            this.userShape2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(368, 15);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Reactive Energy";
            this.userShape2.UseGraphicPath = true;
            // 
            // ulHeaderQE
            // 
            this.ulHeaderQE.AllowNarrowSetWidth = true;
            this.ulHeaderQE.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderQE.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderQE.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderQE.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderQE.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderQE.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderQE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderQE.ColCount = 4;
            this.ulHeaderQE.ColHeaderWidth = 106;
            this.ulHeaderQE.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderQE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderQE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderQE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderQE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderQE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderQE.Location = new System.Drawing.Point(9, 179);
            this.ulHeaderQE.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderQE.Name = "ulHeaderQE";
            this.ulHeaderQE.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderQE.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderQE.Size = new System.Drawing.Size(368, 11);
            this.ulHeaderQE.TabIndex = 7;
            this.ulHeaderQE.Text1 = "A";
            this.ulHeaderQE.Text2 = "B";
            this.ulHeaderQE.Text3 = "C";
            this.ulHeaderQE.Text4 = "Total";
            this.ulHeaderQE.Text5 = "Avg Pred.";
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubSwell.Location = new System.Drawing.Point(9, 33);
            this.usSubSwell.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new System.Drawing.Size(368, 15);
            this.usSubSwell.TabIndex = 0;
            this.usSubSwell.Text = "Active Energy";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // ulHeaderPE
            // 
            this.ulHeaderPE.AllowNarrowSetWidth = true;
            this.ulHeaderPE.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderPE.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPE.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPE.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPE.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPE.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderPE.ColCount = 4;
            this.ulHeaderPE.ColHeaderWidth = 106;
            this.ulHeaderPE.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderPE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPE.Location = new System.Drawing.Point(9, 52);
            this.ulHeaderPE.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderPE.Name = "ulHeaderPE";
            this.ulHeaderPE.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPE.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPE.Size = new System.Drawing.Size(368, 11);
            this.ulHeaderPE.TabIndex = 1;
            this.ulHeaderPE.Text1 = "A";
            this.ulHeaderPE.Text2 = "B";
            this.ulHeaderPE.Text3 = "C";
            this.ulHeaderPE.Text4 = "Total";
            this.ulHeaderPE.Text5 = "Avg Pred.";
            // 
            // ulQEN
            // 
            this.ulQEN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEN.AllowNarrowSetWidth = true;
            this.ulQEN.BackColor = System.Drawing.Color.White;
            this.ulQEN.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEN.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEN.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEN.BackColor4 = System.Drawing.Color.Empty;
            this.ulQEN.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEN.ColCount = 4;
            this.ulQEN.ColHeaderWidth = 106;
            this.ulQEN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEN.Location = new System.Drawing.Point(9, 213);
            this.ulQEN.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEN.MaxRatio = 0.9F;
            this.ulQEN.MaxRatioSub = 0.9F;
            this.ulQEN.Name = "ulQEN";
            this.ulQEN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQEN.Size = new System.Drawing.Size(368, 23);
            this.ulQEN.TabIndex = 9;
            this.ulQEN.Text = "Negative [kVARh]";
            this.ulQEN.Text1 = "";
            this.ulQEN.Text2 = "";
            this.ulQEN.Text3 = "";
            this.ulQEN.Text4 = "";
            this.ulQEN.Text5 = null;
            // 
            // ulQEP
            // 
            this.ulQEP.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEP.AllowNarrowSetWidth = true;
            this.ulQEP.BackColor = System.Drawing.Color.White;
            this.ulQEP.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEP.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEP.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEP.BackColor4 = System.Drawing.Color.Empty;
            this.ulQEP.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEP.ColCount = 4;
            this.ulQEP.ColHeaderWidth = 106;
            this.ulQEP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEP.Location = new System.Drawing.Point(9, 190);
            this.ulQEP.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEP.MaxRatio = 0.9F;
            this.ulQEP.MaxRatioSub = 0.9F;
            this.ulQEP.Name = "ulQEP";
            this.ulQEP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEP.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQEP.Size = new System.Drawing.Size(368, 23);
            this.ulQEP.TabIndex = 8;
            this.ulQEP.Text = "Positive [kVARh]";
            this.ulQEP.Text1 = "";
            this.ulQEP.Text2 = "";
            this.ulQEP.Text3 = "";
            this.ulQEP.Text4 = "";
            this.ulQEP.Text5 = null;
            // 
            // ulPED
            // 
            this.ulPED.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPED.AllowNarrowSetWidth = true;
            this.ulPED.BackColor = System.Drawing.Color.White;
            this.ulPED.BackColor1 = System.Drawing.Color.Empty;
            this.ulPED.BackColor2 = System.Drawing.Color.Empty;
            this.ulPED.BackColor3 = System.Drawing.Color.Empty;
            this.ulPED.BackColor4 = System.Drawing.Color.Empty;
            this.ulPED.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPED.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPED.ColCount = 4;
            this.ulPED.ColHeaderWidth = 106;
            this.ulPED.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPED.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPED.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPED.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPED.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPED.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPED.Location = new System.Drawing.Point(9, 86);
            this.ulPED.Margin = new System.Windows.Forms.Padding(0);
            this.ulPED.MaxRatio = 0.9F;
            this.ulPED.MaxRatioSub = 0.9F;
            this.ulPED.Name = "ulPED";
            this.ulPED.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPED.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPED.Size = new System.Drawing.Size(368, 23);
            this.ulPED.TabIndex = 3;
            this.ulPED.Text = "Delivered [kWh]";
            this.ulPED.Text1 = "";
            this.ulPED.Text2 = "";
            this.ulPED.Text3 = "";
            this.ulPED.Text4 = "";
            this.ulPED.Text5 = null;
            // 
            // ulPER
            // 
            this.ulPER.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPER.AllowNarrowSetWidth = true;
            this.ulPER.BackColor = System.Drawing.Color.White;
            this.ulPER.BackColor1 = System.Drawing.Color.Empty;
            this.ulPER.BackColor2 = System.Drawing.Color.Empty;
            this.ulPER.BackColor3 = System.Drawing.Color.Empty;
            this.ulPER.BackColor4 = System.Drawing.Color.Empty;
            this.ulPER.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPER.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPER.ColCount = 4;
            this.ulPER.ColHeaderWidth = 106;
            this.ulPER.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPER.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPER.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPER.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPER.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPER.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPER.Location = new System.Drawing.Point(9, 63);
            this.ulPER.Margin = new System.Windows.Forms.Padding(0);
            this.ulPER.MaxRatio = 0.9F;
            this.ulPER.MaxRatioSub = 0.9F;
            this.ulPER.Name = "ulPER";
            this.ulPER.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPER.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPER.Size = new System.Drawing.Size(368, 23);
            this.ulPER.TabIndex = 2;
            this.ulPER.Text = "Received [kWh]";
            this.ulPER.Text1 = "";
            this.ulPER.Text2 = "";
            this.ulPER.Text3 = "";
            this.ulPER.Text4 = "";
            this.ulPER.Text5 = null;
            // 
            // ulHeaderSE
            // 
            this.ulHeaderSE.AllowNarrowSetWidth = true;
            this.ulHeaderSE.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderSE.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderSE.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderSE.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderSE.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderSE.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderSE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderSE.ColCount = 4;
            this.ulHeaderSE.ColHeaderWidth = 106;
            this.ulHeaderSE.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderSE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderSE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderSE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderSE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderSE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderSE.Location = new System.Drawing.Point(9, 306);
            this.ulHeaderSE.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderSE.Name = "ulHeaderSE";
            this.ulHeaderSE.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderSE.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderSE.Size = new System.Drawing.Size(368, 11);
            this.ulHeaderSE.TabIndex = 13;
            this.ulHeaderSE.Text1 = "A";
            this.ulHeaderSE.Text2 = "B";
            this.ulHeaderSE.Text3 = "C";
            this.ulHeaderSE.Text4 = "Total";
            this.ulHeaderSE.Text5 = "Avg Pred.";
            // 
            // ulSE
            // 
            this.ulSE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = System.Drawing.Color.White;
            this.ulSE.BackColor1 = System.Drawing.Color.Empty;
            this.ulSE.BackColor2 = System.Drawing.Color.Empty;
            this.ulSE.BackColor3 = System.Drawing.Color.Empty;
            this.ulSE.BackColor4 = System.Drawing.Color.Empty;
            this.ulSE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulSE.ColCount = 4;
            this.ulSE.ColHeaderWidth = 106;
            this.ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSE.Location = new System.Drawing.Point(9, 317);
            this.ulSE.Margin = new System.Windows.Forms.Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.MaxRatioSub = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Size = new System.Drawing.Size(368, 20);
            this.ulSE.TabIndex = 14;
            this.ulSE.Text = "Energy [kVAh]";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            // 
            // ulQNetE
            // 
            this.ulQNetE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQNetE.AllowNarrowSetWidth = true;
            this.ulQNetE.BackColor = System.Drawing.Color.White;
            this.ulQNetE.BackColor1 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQNetE.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQNetE.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQNetE.BackColor4 = System.Drawing.Color.Empty;
            this.ulQNetE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQNetE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQNetE.ColCount = 4;
            this.ulQNetE.ColHeaderWidth = 106;
            this.ulQNetE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQNetE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQNetE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQNetE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQNetE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQNetE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQNetE.Location = new System.Drawing.Point(9, 259);
            this.ulQNetE.Margin = new System.Windows.Forms.Padding(0);
            this.ulQNetE.MaxRatio = 0.9F;
            this.ulQNetE.MaxRatioSub = 0.9F;
            this.ulQNetE.Name = "ulQNetE";
            this.ulQNetE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQNetE.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQNetE.Size = new System.Drawing.Size(368, 23);
            this.ulQNetE.TabIndex = 11;
            this.ulQNetE.Text = "Net [kVARh]";
            this.ulQNetE.Text1 = "";
            this.ulQNetE.Text2 = "";
            this.ulQNetE.Text3 = "";
            this.ulQNetE.Text4 = "";
            this.ulQNetE.Text5 = null;
            // 
            // ulPNetE
            // 
            this.ulPNetE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPNetE.AllowNarrowSetWidth = true;
            this.ulPNetE.BackColor = System.Drawing.Color.White;
            this.ulPNetE.BackColor1 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPNetE.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPNetE.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPNetE.BackColor4 = System.Drawing.Color.Empty;
            this.ulPNetE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPNetE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPNetE.ColCount = 4;
            this.ulPNetE.ColHeaderWidth = 106;
            this.ulPNetE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPNetE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPNetE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPNetE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPNetE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPNetE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPNetE.Location = new System.Drawing.Point(9, 132);
            this.ulPNetE.Margin = new System.Windows.Forms.Padding(0);
            this.ulPNetE.MaxRatio = 0.9F;
            this.ulPNetE.MaxRatioSub = 0.9F;
            this.ulPNetE.Name = "ulPNetE";
            this.ulPNetE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPNetE.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPNetE.Size = new System.Drawing.Size(368, 23);
            this.ulPNetE.TabIndex = 5;
            this.ulPNetE.Text = "Net [kWh]";
            this.ulPNetE.Text1 = "";
            this.ulPNetE.Text2 = "";
            this.ulPNetE.Text3 = "";
            this.ulPNetE.Text4 = "";
            this.ulPNetE.Text5 = null;
            // 
            // ulQSumE
            // 
            this.ulQSumE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQSumE.AllowNarrowSetWidth = true;
            this.ulQSumE.BackColor = System.Drawing.Color.White;
            this.ulQSumE.BackColor1 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQSumE.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQSumE.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQSumE.BackColor4 = System.Drawing.Color.Empty;
            this.ulQSumE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQSumE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQSumE.ColCount = 4;
            this.ulQSumE.ColHeaderWidth = 106;
            this.ulQSumE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQSumE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQSumE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQSumE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQSumE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQSumE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQSumE.Location = new System.Drawing.Point(9, 236);
            this.ulQSumE.Margin = new System.Windows.Forms.Padding(0);
            this.ulQSumE.MaxRatio = 0.9F;
            this.ulQSumE.MaxRatioSub = 0.9F;
            this.ulQSumE.Name = "ulQSumE";
            this.ulQSumE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQSumE.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQSumE.Size = new System.Drawing.Size(368, 23);
            this.ulQSumE.TabIndex = 10;
            this.ulQSumE.Text = "Sum [kVARh]";
            this.ulQSumE.Text1 = "";
            this.ulQSumE.Text2 = "";
            this.ulQSumE.Text3 = "";
            this.ulQSumE.Text4 = "";
            this.ulQSumE.Text5 = null;
            // 
            // ulPSumE
            // 
            this.ulPSumE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPSumE.AllowNarrowSetWidth = true;
            this.ulPSumE.BackColor = System.Drawing.Color.White;
            this.ulPSumE.BackColor1 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPSumE.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPSumE.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPSumE.BackColor4 = System.Drawing.Color.Empty;
            this.ulPSumE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPSumE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPSumE.ColCount = 4;
            this.ulPSumE.ColHeaderWidth = 106;
            this.ulPSumE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPSumE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPSumE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPSumE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPSumE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPSumE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPSumE.Location = new System.Drawing.Point(9, 109);
            this.ulPSumE.Margin = new System.Windows.Forms.Padding(0);
            this.ulPSumE.MaxRatio = 0.9F;
            this.ulPSumE.MaxRatioSub = 0.9F;
            this.ulPSumE.Name = "ulPSumE";
            this.ulPSumE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPSumE.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPSumE.Size = new System.Drawing.Size(368, 23);
            this.ulPSumE.TabIndex = 4;
            this.ulPSumE.Text = "Sum [kWh]";
            this.ulPSumE.Text1 = "";
            this.ulPSumE.Text2 = "";
            this.ulPSumE.Text3 = "";
            this.ulPSumE.Text4 = "";
            this.ulPSumE.Text5 = null;
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulHeaderIDmd);
            this.userGroupPanel1.Controls.Add(this.ulIDemand);
            this.userGroupPanel1.Controls.Add(this.ulSDemand);
            this.userGroupPanel1.Controls.Add(this.ulQDemand);
            this.userGroupPanel1.Controls.Add(this.ulPDemand);
            this.userGroupPanel1.Controls.Add(this.ulHeaderPDmd);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(702, 386);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(386, 165);
            this.userGroupPanel1.TabIndex = 5;
            this.userGroupPanel1.Title = "Demand";
            // 
            // ulHeaderIDmd
            // 
            this.ulHeaderIDmd.AllowNarrowSetWidth = true;
            this.ulHeaderIDmd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderIDmd.ColHeaderWidth = 106;
            this.ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.ulHeaderIDmd.Name = "ulHeaderIDmd";
            this.ulHeaderIDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.Size = new System.Drawing.Size(368, 11);
            this.ulHeaderIDmd.TabIndex = 0;
            this.ulHeaderIDmd.Text1 = "A";
            this.ulHeaderIDmd.Text2 = "B";
            this.ulHeaderIDmd.Text3 = "C";
            this.ulHeaderIDmd.Text4 = "Average";
            this.ulHeaderIDmd.Text5 = "Avg Pred.";
            // 
            // ulIDemand
            // 
            this.ulIDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemand.AllowNarrowSetWidth = true;
            this.ulIDemand.BackColor = System.Drawing.Color.White;
            this.ulIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand.ColHeaderWidth = 106;
            this.ulIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand.Location = new System.Drawing.Point(9, 44);
            this.ulIDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand.MaxRatio = 0.9F;
            this.ulIDemand.Name = "ulIDemand";
            this.ulIDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIDemand.Size = new System.Drawing.Size(368, 23);
            this.ulIDemand.TabIndex = 1;
            this.ulIDemand.Text = "Current [A]";
            this.ulIDemand.Text1 = "";
            this.ulIDemand.Text2 = "";
            this.ulIDemand.Text3 = "";
            this.ulIDemand.Text4 = "";
            this.ulIDemand.Text5 = null;
            // 
            // ulSDemand
            // 
            this.ulSDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSDemand.AllowNarrowSetWidth = true;
            this.ulSDemand.BackColor = System.Drawing.Color.White;
            this.ulSDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulSDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulSDemand.ColHeaderWidth = 106;
            this.ulSDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSDemand.Location = new System.Drawing.Point(9, 131);
            this.ulSDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulSDemand.MaxRatio = 0.9F;
            this.ulSDemand.Name = "ulSDemand";
            this.ulSDemand.Size = new System.Drawing.Size(368, 20);
            this.ulSDemand.TabIndex = 5;
            this.ulSDemand.Text = "Apparent Power [VA]";
            this.ulSDemand.Text1 = "";
            this.ulSDemand.Text2 = "";
            this.ulSDemand.Text3 = "";
            this.ulSDemand.Text4 = "";
            this.ulSDemand.Text5 = null;
            // 
            // ulQDemand
            // 
            this.ulQDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQDemand.AllowNarrowSetWidth = true;
            this.ulQDemand.BackColor = System.Drawing.Color.White;
            this.ulQDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulQDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQDemand.ColHeaderWidth = 106;
            this.ulQDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQDemand.Location = new System.Drawing.Point(9, 108);
            this.ulQDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulQDemand.MaxRatio = 0.9F;
            this.ulQDemand.Name = "ulQDemand";
            this.ulQDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQDemand.Size = new System.Drawing.Size(368, 23);
            this.ulQDemand.TabIndex = 4;
            this.ulQDemand.Text = "Reactive Power [VAR]";
            this.ulQDemand.Text1 = "";
            this.ulQDemand.Text2 = "";
            this.ulQDemand.Text3 = "";
            this.ulQDemand.Text4 = "";
            this.ulQDemand.Text5 = null;
            // 
            // ulPDemand
            // 
            this.ulPDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand.AllowNarrowSetWidth = true;
            this.ulPDemand.BackColor = System.Drawing.Color.White;
            this.ulPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor5 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand.ColHeaderWidth = 106;
            this.ulPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand.Location = new System.Drawing.Point(9, 85);
            this.ulPDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand.MaxRatio = 0.9F;
            this.ulPDemand.Name = "ulPDemand";
            this.ulPDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPDemand.Size = new System.Drawing.Size(368, 23);
            this.ulPDemand.TabIndex = 3;
            this.ulPDemand.Text = "Active Power [W]";
            this.ulPDemand.Text1 = "";
            this.ulPDemand.Text2 = "";
            this.ulPDemand.Text3 = "";
            this.ulPDemand.Text4 = "";
            this.ulPDemand.Text5 = null;
            // 
            // ulHeaderPDmd
            // 
            this.ulHeaderPDmd.AllowNarrowSetWidth = true;
            this.ulHeaderPDmd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderPDmd.ColHeaderWidth = 106;
            this.ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.Location = new System.Drawing.Point(9, 74);
            this.ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.ulHeaderPDmd.Name = "ulHeaderPDmd";
            this.ulHeaderPDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.Size = new System.Drawing.Size(368, 11);
            this.ulHeaderPDmd.TabIndex = 2;
            this.ulHeaderPDmd.Text1 = "A";
            this.ulHeaderPDmd.Text2 = "B";
            this.ulHeaderPDmd.Text3 = "C";
            this.ulHeaderPDmd.Text4 = "Total";
            this.ulHeaderPDmd.Text5 = "Tot Pred.";
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulHeaderP);
            this.usTitlePower.Controls.Add(this.ulQ);
            this.usTitlePower.Controls.Add(this.ulPf);
            this.usTitlePower.Controls.Add(this.ulPfState);
            this.usTitlePower.Controls.Add(this.ulS);
            this.usTitlePower.Controls.Add(this.ulP);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(356, 386);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(336, 165);
            this.usTitlePower.TabIndex = 4;
            this.usTitlePower.Title = "Power";
            // 
            // ulHeaderP
            // 
            this.ulHeaderP.AllowNarrowSetWidth = true;
            this.ulHeaderP.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderP.ColCount = 4;
            this.ulHeaderP.ColHeaderWidth = 106;
            this.ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderP.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderP.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeaderP.Name = "ulHeaderP";
            this.ulHeaderP.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderP.TabIndex = 0;
            this.ulHeaderP.Text1 = "A";
            this.ulHeaderP.Text2 = "B";
            this.ulHeaderP.Text3 = "C";
            this.ulHeaderP.Text4 = "Total";
            this.ulHeaderP.Text5 = "";
            // 
            // ulQ
            // 
            this.ulQ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor = System.Drawing.Color.White;
            this.ulQ.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ.ColCount = 4;
            this.ulQ.ColHeaderWidth = 106;
            this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ.Location = new System.Drawing.Point(9, 67);
            this.ulQ.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(318, 23);
            this.ulQ.TabIndex = 2;
            this.ulQ.Text = "Reactive Power [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            // 
            // ulPf
            // 
            this.ulPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf.AllowNarrowSetWidth = true;
            this.ulPf.BackColor = System.Drawing.Color.White;
            this.ulPf.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf.ColCount = 4;
            this.ulPf.ColHeaderWidth = 106;
            this.ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf.Location = new System.Drawing.Point(9, 113);
            this.ulPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf.MaxRatio = 0.9F;
            this.ulPf.Name = "ulPf";
            this.ulPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPf.Size = new System.Drawing.Size(318, 23);
            this.ulPf.TabIndex = 4;
            this.ulPf.Text = "Power Factor";
            this.ulPf.Text1 = "";
            this.ulPf.Text2 = "";
            this.ulPf.Text3 = "";
            this.ulPf.Text4 = "";
            this.ulPf.Text5 = null;
            // 
            // ulPfState
            // 
            this.ulPfState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfState.AllowNarrowSetWidth = true;
            this.ulPfState.BackColor = System.Drawing.Color.White;
            this.ulPfState.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor4 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfState.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState.ColCount = 4;
            this.ulPfState.ColHeaderWidth = 106;
            this.ulPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfState.Location = new System.Drawing.Point(9, 136);
            this.ulPfState.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfState.MaxRatio = 0.9F;
            this.ulPfState.Name = "ulPfState";
            this.ulPfState.Size = new System.Drawing.Size(318, 20);
            this.ulPfState.TabIndex = 5;
            this.ulPfState.Text = "Phase Angle Status";
            this.ulPfState.Text1 = "";
            this.ulPfState.Text2 = "";
            this.ulPfState.Text3 = "";
            this.ulPfState.Text4 = "";
            this.ulPfState.Text5 = null;
            // 
            // ulS
            // 
            this.ulS.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS.AllowNarrowSetWidth = true;
            this.ulS.BackColor = System.Drawing.Color.White;
            this.ulS.BackColor1 = System.Drawing.Color.Empty;
            this.ulS.BackColor2 = System.Drawing.Color.Empty;
            this.ulS.BackColor3 = System.Drawing.Color.Empty;
            this.ulS.BackColor4 = System.Drawing.Color.Empty;
            this.ulS.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS.ColCount = 4;
            this.ulS.ColHeaderWidth = 106;
            this.ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS.Location = new System.Drawing.Point(9, 90);
            this.ulS.Margin = new System.Windows.Forms.Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulS.Size = new System.Drawing.Size(318, 23);
            this.ulS.TabIndex = 3;
            this.ulS.Text = "Apparent Power [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
            // 
            // ulP
            // 
            this.ulP.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor = System.Drawing.Color.White;
            this.ulP.BackColor1 = System.Drawing.Color.Empty;
            this.ulP.BackColor2 = System.Drawing.Color.Empty;
            this.ulP.BackColor3 = System.Drawing.Color.Empty;
            this.ulP.BackColor4 = System.Drawing.Color.Empty;
            this.ulP.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP.ColCount = 4;
            this.ulP.ColHeaderWidth = 106;
            this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP.Location = new System.Drawing.Point(9, 44);
            this.ulP.Margin = new System.Windows.Forms.Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulP.Size = new System.Drawing.Size(318, 23);
            this.ulP.TabIndex = 1;
            this.ulP.Text = "Active Power [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulIUnbalance);
            this.usTitleCurrent.Controls.Add(this.ulVLLHeader3);
            this.usTitleCurrent.Controls.Add(this.ulResidualCurrent);
            this.usTitleCurrent.Controls.Add(this.ulHeaderIThd);
            this.usTitleCurrent.Controls.Add(this.ulHeaderI);
            this.usTitleCurrent.Controls.Add(this.ulI);
            this.usTitleCurrent.Controls.Add(this.ulIFund);
            this.usTitleCurrent.Controls.Add(this.ulIAngle);
            this.usTitleCurrent.Controls.Add(this.ulIThd);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorImage);
            this.usTitleCurrent.Controls.Add(this.ulCrest);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorReal);
            this.usTitleCurrent.Controls.Add(this.ulITdd);
            this.usTitleCurrent.Controls.Add(this.ulK);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(356, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(336, 346);
            this.usTitleCurrent.TabIndex = 2;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulIUnbalance
            // 
            this.ulIUnbalance.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIUnbalance.AllowNarrowSetWidth = true;
            this.ulIUnbalance.BackColor = System.Drawing.Color.White;
            this.ulIUnbalance.BackColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIUnbalance.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIUnbalance.ColCount = 4;
            this.ulIUnbalance.ColHeaderWidth = 106;
            this.ulIUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIUnbalance.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIUnbalance.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIUnbalance.Location = new System.Drawing.Point(9, 287);
            this.ulIUnbalance.Margin = new System.Windows.Forms.Padding(0);
            this.ulIUnbalance.MaxRatio = 0.9F;
            this.ulIUnbalance.Name = "ulIUnbalance";
            this.ulIUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIUnbalance.Size = new System.Drawing.Size(318, 23);
            this.ulIUnbalance.TabIndex = 12;
            this.ulIUnbalance.Text = "Unbalance [%]";
            this.ulIUnbalance.Text1 = "";
            this.ulIUnbalance.Text2 = "";
            this.ulIUnbalance.Text3 = "";
            this.ulIUnbalance.Text4 = "";
            this.ulIUnbalance.Text5 = null;
            // 
            // ulVLLHeader3
            // 
            this.ulVLLHeader3.AllowNarrowSetWidth = true;
            this.ulVLLHeader3.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLLHeader3.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLLHeader3.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.ColCount = 4;
            this.ulVLLHeader3.ColHeaderWidth = 106;
            this.ulVLLHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLLHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader3.Location = new System.Drawing.Point(9, 276);
            this.ulVLLHeader3.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulVLLHeader3.Name = "ulVLLHeader3";
            this.ulVLLHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader3.Size = new System.Drawing.Size(318, 11);
            this.ulVLLHeader3.TabIndex = 11;
            this.ulVLLHeader3.Text1 = "";
            this.ulVLLHeader3.Text2 = "U0";
            this.ulVLLHeader3.Text3 = "U2";
            this.ulVLLHeader3.Text4 = "";
            this.ulVLLHeader3.Text5 = null;
            // 
            // ulResidualCurrent
            // 
            this.ulResidualCurrent.Alignment = System.Drawing.StringAlignment.Far;
            this.ulResidualCurrent.AllowNarrowSetWidth = true;
            this.ulResidualCurrent.BackColor = System.Drawing.Color.White;
            this.ulResidualCurrent.BackColor1 = System.Drawing.Color.Empty;
            this.ulResidualCurrent.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualCurrent.ColCount = 4;
            this.ulResidualCurrent.ColHeaderWidth = 106;
            this.ulResidualCurrent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulResidualCurrent.ForeColor1 = System.Drawing.Color.Empty;
            this.ulResidualCurrent.ForeColor2 = System.Drawing.Color.Empty;
            this.ulResidualCurrent.ForeColor3 = System.Drawing.Color.Empty;
            this.ulResidualCurrent.ForeColor4 = System.Drawing.Color.Empty;
            this.ulResidualCurrent.ForeColor5 = System.Drawing.Color.Empty;
            this.ulResidualCurrent.Location = new System.Drawing.Point(9, 317);
            this.ulResidualCurrent.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulResidualCurrent.MaxRatio = 0.9F;
            this.ulResidualCurrent.Name = "ulResidualCurrent";
            this.ulResidualCurrent.Size = new System.Drawing.Size(318, 20);
            this.ulResidualCurrent.TabIndex = 13;
            this.ulResidualCurrent.Text = "Residual Current [A]";
            this.ulResidualCurrent.Text1 = "";
            this.ulResidualCurrent.Text2 = "";
            this.ulResidualCurrent.Text3 = "";
            this.ulResidualCurrent.Text4 = "";
            this.ulResidualCurrent.Text5 = null;
            // 
            // ulHeaderIThd
            // 
            this.ulHeaderIThd.AllowNarrowSetWidth = true;
            this.ulHeaderIThd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderIThd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderIThd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderIThd.ColCount = 4;
            this.ulHeaderIThd.ColHeaderWidth = 106;
            this.ulHeaderIThd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.Location = new System.Drawing.Point(9, 97);
            this.ulHeaderIThd.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulHeaderIThd.Name = "ulHeaderIThd";
            this.ulHeaderIThd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIThd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIThd.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderIThd.TabIndex = 3;
            this.ulHeaderIThd.Text1 = "A";
            this.ulHeaderIThd.Text2 = "B";
            this.ulHeaderIThd.Text3 = "C";
            this.ulHeaderIThd.Text4 = "";
            this.ulHeaderIThd.Text5 = "Residual";
            // 
            // ulHeaderI
            // 
            this.ulHeaderI.AllowNarrowSetWidth = true;
            this.ulHeaderI.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderI.ColCount = 4;
            this.ulHeaderI.ColHeaderWidth = 106;
            this.ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderI.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderI.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderI.Name = "ulHeaderI";
            this.ulHeaderI.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderI.TabIndex = 0;
            this.ulHeaderI.Text1 = "A";
            this.ulHeaderI.Text2 = "B";
            this.ulHeaderI.Text3 = "C";
            this.ulHeaderI.Text4 = "Average";
            this.ulHeaderI.Text5 = "Residual";
            // 
            // ulI
            // 
            this.ulI.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = System.Drawing.Color.White;
            this.ulI.BackColor1 = System.Drawing.Color.Empty;
            this.ulI.BackColor2 = System.Drawing.Color.Empty;
            this.ulI.BackColor3 = System.Drawing.Color.Empty;
            this.ulI.BackColor4 = System.Drawing.Color.Empty;
            this.ulI.BackColor5 = System.Drawing.Color.Empty;
            this.ulI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI.ColCount = 4;
            this.ulI.ColHeaderWidth = 106;
            this.ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI.Location = new System.Drawing.Point(9, 44);
            this.ulI.Margin = new System.Windows.Forms.Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulI.Size = new System.Drawing.Size(318, 23);
            this.ulI.TabIndex = 1;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulIFund
            // 
            this.ulIFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund.AllowNarrowSetWidth = true;
            this.ulIFund.BackColor = System.Drawing.Color.White;
            this.ulIFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor4 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor5 = System.Drawing.Color.Empty;
            this.ulIFund.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund.ColCount = 4;
            this.ulIFund.ColHeaderWidth = 106;
            this.ulIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund.Location = new System.Drawing.Point(9, 67);
            this.ulIFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIFund.Size = new System.Drawing.Size(318, 23);
            this.ulIFund.TabIndex = 2;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIAngle
            // 
            this.ulIAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIAngle.AllowNarrowSetWidth = true;
            this.ulIAngle.BackColor = System.Drawing.Color.White;
            this.ulIAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIAngle.ColCount = 4;
            this.ulIAngle.ColHeaderWidth = 106;
            this.ulIAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIAngle.Location = new System.Drawing.Point(9, 200);
            this.ulIAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulIAngle.MaxRatio = 0.9F;
            this.ulIAngle.Name = "ulIAngle";
            this.ulIAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIAngle.Size = new System.Drawing.Size(318, 23);
            this.ulIAngle.TabIndex = 8;
            this.ulIAngle.Text = "Current Angle [deg]";
            this.ulIAngle.Text1 = "";
            this.ulIAngle.Text2 = "";
            this.ulIAngle.Text3 = "";
            this.ulIAngle.Text4 = "";
            this.ulIAngle.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = System.Drawing.Color.White;
            this.ulIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.ColCount = 4;
            this.ulIThd.ColHeaderWidth = 106;
            this.ulIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd.Location = new System.Drawing.Point(9, 108);
            this.ulIThd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIThd.Size = new System.Drawing.Size(318, 23);
            this.ulIThd.TabIndex = 4;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulIPhasorImage
            // 
            this.ulIPhasorImage.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorImage.AllowNarrowSetWidth = true;
            this.ulIPhasorImage.BackColor = System.Drawing.Color.White;
            this.ulIPhasorImage.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.BackColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorImage.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorImage.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorImage.ColCount = 4;
            this.ulIPhasorImage.ColHeaderWidth = 106;
            this.ulIPhasorImage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorImage.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorImage.Location = new System.Drawing.Point(9, 246);
            this.ulIPhasorImage.Margin = new System.Windows.Forms.Padding(0);
            this.ulIPhasorImage.MaxRatio = 0.9F;
            this.ulIPhasorImage.Name = "ulIPhasorImage";
            this.ulIPhasorImage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorImage.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIPhasorImage.Size = new System.Drawing.Size(318, 23);
            this.ulIPhasorImage.TabIndex = 10;
            this.ulIPhasorImage.Text = "I Phasor Y [A]";
            this.ulIPhasorImage.Text1 = "";
            this.ulIPhasorImage.Text2 = "";
            this.ulIPhasorImage.Text3 = "";
            this.ulIPhasorImage.Text4 = "";
            this.ulIPhasorImage.Text5 = null;
            // 
            // ulCrest
            // 
            this.ulCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest.AllowNarrowSetWidth = true;
            this.ulCrest.BackColor = System.Drawing.Color.White;
            this.ulCrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor3 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.ColCount = 4;
            this.ulCrest.ColHeaderWidth = 106;
            this.ulCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCrest.Location = new System.Drawing.Point(9, 154);
            this.ulCrest.Margin = new System.Windows.Forms.Padding(0);
            this.ulCrest.MaxRatio = 0.9F;
            this.ulCrest.Name = "ulCrest";
            this.ulCrest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCrest.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulCrest.Size = new System.Drawing.Size(318, 23);
            this.ulCrest.TabIndex = 6;
            this.ulCrest.Text = "Crest Factor";
            this.ulCrest.Text1 = "";
            this.ulCrest.Text2 = "";
            this.ulCrest.Text3 = "";
            this.ulCrest.Text4 = "";
            this.ulCrest.Text5 = null;
            // 
            // ulIPhasorReal
            // 
            this.ulIPhasorReal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorReal.AllowNarrowSetWidth = true;
            this.ulIPhasorReal.BackColor = System.Drawing.Color.White;
            this.ulIPhasorReal.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.BackColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorReal.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorReal.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorReal.ColCount = 4;
            this.ulIPhasorReal.ColHeaderWidth = 106;
            this.ulIPhasorReal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorReal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorReal.Location = new System.Drawing.Point(9, 223);
            this.ulIPhasorReal.Margin = new System.Windows.Forms.Padding(0);
            this.ulIPhasorReal.MaxRatio = 0.9F;
            this.ulIPhasorReal.Name = "ulIPhasorReal";
            this.ulIPhasorReal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorReal.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIPhasorReal.Size = new System.Drawing.Size(318, 23);
            this.ulIPhasorReal.TabIndex = 9;
            this.ulIPhasorReal.Text = "I Phasor X [A]";
            this.ulIPhasorReal.Text1 = "";
            this.ulIPhasorReal.Text2 = "";
            this.ulIPhasorReal.Text3 = "";
            this.ulIPhasorReal.Text4 = "";
            this.ulIPhasorReal.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = System.Drawing.Color.White;
            this.ulITdd.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.ColCount = 4;
            this.ulITdd.ColHeaderWidth = 106;
            this.ulITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd.Location = new System.Drawing.Point(9, 131);
            this.ulITdd.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulITdd.Size = new System.Drawing.Size(318, 23);
            this.ulITdd.TabIndex = 5;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulK
            // 
            this.ulK.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = System.Drawing.Color.White;
            this.ulK.BackColor1 = System.Drawing.Color.Empty;
            this.ulK.BackColor2 = System.Drawing.Color.Empty;
            this.ulK.BackColor3 = System.Drawing.Color.Empty;
            this.ulK.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.ColCount = 4;
            this.ulK.ColHeaderWidth = 106;
            this.ulK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK.Location = new System.Drawing.Point(9, 177);
            this.ulK.Margin = new System.Windows.Forms.Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulK.Size = new System.Drawing.Size(318, 23);
            this.ulK.TabIndex = 7;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(1088, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 3300E Main";
            // 
            // usTitleVLN
            // 
            this.usTitleVLN.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Controls.Add(this.ulPhSq);
            this.usTitleVLN.Controls.Add(this.ulHeaderVLL);
            this.usTitleVLN.Controls.Add(this.ulVLL);
            this.usTitleVLN.Controls.Add(this.ulVLNUnbalance);
            this.usTitleVLN.Controls.Add(this.ulVLNHeader3);
            this.usTitleVLN.Controls.Add(this.ulResidualVoltage);
            this.usTitleVLN.Controls.Add(this.ulHeaderVFund);
            this.usTitleVLN.Controls.Add(this.ulHeaderVLN);
            this.usTitleVLN.Controls.Add(this.ulVFundLN);
            this.usTitleVLN.Controls.Add(this.ulVPhasorImage);
            this.usTitleVLN.Controls.Add(this.ulVPhasorReal);
            this.usTitleVLN.Controls.Add(this.ulVPhasorAngle);
            this.usTitleVLN.Controls.Add(this.ulVThdLN);
            this.usTitleVLN.Controls.Add(this.ulVLN);
            this.usTitleVLN.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN.Name = "usTitleVLN";
            this.usTitleVLN.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN.Size = new System.Drawing.Size(336, 521);
            this.usTitleVLN.TabIndex = 1;
            this.usTitleVLN.Title = "Voltage";
            // 
            // ulPhSq
            // 
            this.ulPhSq.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPhSq.AllowNarrowSetWidth = true;
            this.ulPhSq.BackColor = System.Drawing.Color.White;
            this.ulPhSq.BackColor1 = System.Drawing.Color.Empty;
            this.ulPhSq.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhSq.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhSq.ColCount = 4;
            this.ulPhSq.ColHeaderWidth = 106;
            this.ulPhSq.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPhSq.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPhSq.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPhSq.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPhSq.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPhSq.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPhSq.IsSplit = true;
            this.ulPhSq.Location = new System.Drawing.Point(9, 319);
            this.ulPhSq.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulPhSq.MaxRatio = 0.9F;
            this.ulPhSq.Name = "ulPhSq";
            this.ulPhSq.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPhSq.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPhSq.Size = new System.Drawing.Size(318, 23);
            this.ulPhSq.TabIndex = 13;
            this.ulPhSq.Text = "Phase Sequence Status";
            this.ulPhSq.Text1 = "";
            this.ulPhSq.Text2 = "";
            this.ulPhSq.Text3 = "";
            this.ulPhSq.Text4 = "";
            this.ulPhSq.Text5 = null;
            // 
            // ulHeaderVLL
            // 
            this.ulHeaderVLL.AllowNarrowSetWidth = true;
            this.ulHeaderVLL.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderVLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderVLL.ColCount = 4;
            this.ulHeaderVLL.ColHeaderWidth = 106;
            this.ulHeaderVLL.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.Location = new System.Drawing.Point(9, 33);
            this.ulHeaderVLL.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderVLL.Name = "ulHeaderVLL";
            this.ulHeaderVLL.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderVLL.TabIndex = 0;
            this.ulHeaderVLL.Text1 = "AB";
            this.ulHeaderVLL.Text2 = "BC";
            this.ulHeaderVLL.Text3 = "CA";
            this.ulHeaderVLL.Text4 = "Average";
            this.ulHeaderVLL.Text5 = "";
            // 
            // ulVLL
            // 
            this.ulVLL.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLL.AllowNarrowSetWidth = true;
            this.ulVLL.BackColor = System.Drawing.Color.White;
            this.ulVLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLL.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLL.ColCount = 4;
            this.ulVLL.ColHeaderWidth = 106;
            this.ulVLL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL.Location = new System.Drawing.Point(9, 44);
            this.ulVLL.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL.MaxRatio = 0.9F;
            this.ulVLL.Name = "ulVLL";
            this.ulVLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLL.Size = new System.Drawing.Size(318, 23);
            this.ulVLL.TabIndex = 1;
            this.ulVLL.Text = "Voltage L-L [V]";
            this.ulVLL.Text1 = "";
            this.ulVLL.Text2 = "";
            this.ulVLL.Text3 = "";
            this.ulVLL.Text4 = "";
            this.ulVLL.Text5 = null;
            // 
            // ulVLNUnbalance
            // 
            this.ulVLNUnbalance.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLNUnbalance.AllowNarrowSetWidth = true;
            this.ulVLNUnbalance.BackColor = System.Drawing.Color.White;
            this.ulVLNUnbalance.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLNUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLNUnbalance.ColCount = 4;
            this.ulVLNUnbalance.ColHeaderWidth = 106;
            this.ulVLNUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLNUnbalance.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNUnbalance.Location = new System.Drawing.Point(9, 259);
            this.ulVLNUnbalance.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLNUnbalance.MaxRatio = 0.9F;
            this.ulVLNUnbalance.Name = "ulVLNUnbalance";
            this.ulVLNUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLNUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLNUnbalance.Size = new System.Drawing.Size(318, 23);
            this.ulVLNUnbalance.TabIndex = 11;
            this.ulVLNUnbalance.Text = "Unbalance [%]";
            this.ulVLNUnbalance.Text1 = "";
            this.ulVLNUnbalance.Text2 = "";
            this.ulVLNUnbalance.Text3 = "";
            this.ulVLNUnbalance.Text4 = "";
            this.ulVLNUnbalance.Text5 = null;
            // 
            // ulVLNHeader3
            // 
            this.ulVLNHeader3.AllowNarrowSetWidth = true;
            this.ulVLNHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLNHeader3.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLNHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLNHeader3.ColCount = 4;
            this.ulVLNHeader3.ColHeaderWidth = 106;
            this.ulVLNHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLNHeader3.Location = new System.Drawing.Point(9, 248);
            this.ulVLNHeader3.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulVLNHeader3.Name = "ulVLNHeader3";
            this.ulVLNHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader3.Size = new System.Drawing.Size(318, 11);
            this.ulVLNHeader3.TabIndex = 10;
            this.ulVLNHeader3.Text1 = "L-N";
            this.ulVLNHeader3.Text2 = "L-L";
            this.ulVLNHeader3.Text3 = "U0";
            this.ulVLNHeader3.Text4 = "U2";
            this.ulVLNHeader3.Text5 = null;
            // 
            // ulResidualVoltage
            // 
            this.ulResidualVoltage.Alignment = System.Drawing.StringAlignment.Far;
            this.ulResidualVoltage.AllowNarrowSetWidth = true;
            this.ulResidualVoltage.BackColor = System.Drawing.Color.White;
            this.ulResidualVoltage.BackColor1 = System.Drawing.Color.Empty;
            this.ulResidualVoltage.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulResidualVoltage.ColCount = 4;
            this.ulResidualVoltage.ColHeaderWidth = 106;
            this.ulResidualVoltage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulResidualVoltage.ForeColor1 = System.Drawing.Color.Empty;
            this.ulResidualVoltage.ForeColor2 = System.Drawing.Color.Empty;
            this.ulResidualVoltage.ForeColor3 = System.Drawing.Color.Empty;
            this.ulResidualVoltage.ForeColor4 = System.Drawing.Color.Empty;
            this.ulResidualVoltage.ForeColor5 = System.Drawing.Color.Empty;
            this.ulResidualVoltage.Location = new System.Drawing.Point(9, 289);
            this.ulResidualVoltage.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulResidualVoltage.MaxRatio = 0.9F;
            this.ulResidualVoltage.Name = "ulResidualVoltage";
            this.ulResidualVoltage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulResidualVoltage.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulResidualVoltage.Size = new System.Drawing.Size(318, 23);
            this.ulResidualVoltage.TabIndex = 12;
            this.ulResidualVoltage.Text = "Residual Voltage [V]";
            this.ulResidualVoltage.Text1 = "";
            this.ulResidualVoltage.Text2 = "";
            this.ulResidualVoltage.Text3 = "";
            this.ulResidualVoltage.Text4 = "";
            this.ulResidualVoltage.Text5 = null;
            // 
            // ulHeaderVFund
            // 
            this.ulHeaderVFund.AllowNarrowSetWidth = true;
            this.ulHeaderVFund.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderVFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderVFund.ColCount = 4;
            this.ulHeaderVFund.ColHeaderWidth = 106;
            this.ulHeaderVFund.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.Location = new System.Drawing.Point(9, 115);
            this.ulHeaderVFund.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.ulHeaderVFund.Name = "ulHeaderVFund";
            this.ulHeaderVFund.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVFund.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVFund.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderVFund.TabIndex = 4;
            this.ulHeaderVFund.Text1 = "A";
            this.ulHeaderVFund.Text2 = "B";
            this.ulHeaderVFund.Text3 = "C";
            this.ulHeaderVFund.Text4 = "Average";
            this.ulHeaderVFund.Text5 = "Residual";
            // 
            // ulHeaderVLN
            // 
            this.ulHeaderVLN.AllowNarrowSetWidth = true;
            this.ulHeaderVLN.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeaderVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeaderVLN.ColCount = 4;
            this.ulHeaderVLN.ColHeaderWidth = 106;
            this.ulHeaderVLN.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.Location = new System.Drawing.Point(9, 74);
            this.ulHeaderVLN.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.ulHeaderVLN.Name = "ulHeaderVLN";
            this.ulHeaderVLN.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderVLN.TabIndex = 2;
            this.ulHeaderVLN.Text1 = "A";
            this.ulHeaderVLN.Text2 = "B";
            this.ulHeaderVLN.Text3 = "C";
            this.ulHeaderVLN.Text4 = "Average";
            this.ulHeaderVLN.Text5 = "Residual";
            // 
            // ulVFundLN
            // 
            this.ulVFundLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN.AllowNarrowSetWidth = true;
            this.ulVFundLN.BackColor = System.Drawing.Color.White;
            this.ulVFundLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLN.ColCount = 4;
            this.ulVFundLN.ColHeaderWidth = 106;
            this.ulVFundLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN.Location = new System.Drawing.Point(9, 126);
            this.ulVFundLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN.MaxRatio = 0.9F;
            this.ulVFundLN.Name = "ulVFundLN";
            this.ulVFundLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVFundLN.Size = new System.Drawing.Size(318, 23);
            this.ulVFundLN.TabIndex = 5;
            this.ulVFundLN.Text = "Fund. Voltage [V]";
            this.ulVFundLN.Text1 = "";
            this.ulVFundLN.Text2 = "";
            this.ulVFundLN.Text3 = "";
            this.ulVFundLN.Text4 = "";
            this.ulVFundLN.Text5 = null;
            // 
            // ulVPhasorImage
            // 
            this.ulVPhasorImage.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVPhasorImage.AllowNarrowSetWidth = true;
            this.ulVPhasorImage.BackColor = System.Drawing.Color.White;
            this.ulVPhasorImage.BackColor1 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.BackColor2 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.BackColor3 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorImage.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorImage.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorImage.ColCount = 4;
            this.ulVPhasorImage.ColHeaderWidth = 106;
            this.ulVPhasorImage.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVPhasorImage.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVPhasorImage.Location = new System.Drawing.Point(9, 218);
            this.ulVPhasorImage.Margin = new System.Windows.Forms.Padding(0);
            this.ulVPhasorImage.MaxRatio = 0.9F;
            this.ulVPhasorImage.Name = "ulVPhasorImage";
            this.ulVPhasorImage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVPhasorImage.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVPhasorImage.Size = new System.Drawing.Size(318, 23);
            this.ulVPhasorImage.TabIndex = 9;
            this.ulVPhasorImage.Text = "V Phasor Y [V]";
            this.ulVPhasorImage.Text1 = "";
            this.ulVPhasorImage.Text2 = "";
            this.ulVPhasorImage.Text3 = "";
            this.ulVPhasorImage.Text4 = "";
            this.ulVPhasorImage.Text5 = null;
            // 
            // ulVPhasorReal
            // 
            this.ulVPhasorReal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVPhasorReal.AllowNarrowSetWidth = true;
            this.ulVPhasorReal.BackColor = System.Drawing.Color.White;
            this.ulVPhasorReal.BackColor1 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.BackColor2 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.BackColor3 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorReal.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorReal.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorReal.ColCount = 4;
            this.ulVPhasorReal.ColHeaderWidth = 106;
            this.ulVPhasorReal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVPhasorReal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVPhasorReal.Location = new System.Drawing.Point(9, 195);
            this.ulVPhasorReal.Margin = new System.Windows.Forms.Padding(0);
            this.ulVPhasorReal.MaxRatio = 0.9F;
            this.ulVPhasorReal.Name = "ulVPhasorReal";
            this.ulVPhasorReal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVPhasorReal.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVPhasorReal.Size = new System.Drawing.Size(318, 23);
            this.ulVPhasorReal.TabIndex = 8;
            this.ulVPhasorReal.Text = "V Phasor X [V]";
            this.ulVPhasorReal.Text1 = "";
            this.ulVPhasorReal.Text2 = "";
            this.ulVPhasorReal.Text3 = "";
            this.ulVPhasorReal.Text4 = "";
            this.ulVPhasorReal.Text5 = null;
            // 
            // ulVPhasorAngle
            // 
            this.ulVPhasorAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVPhasorAngle.AllowNarrowSetWidth = true;
            this.ulVPhasorAngle.BackColor = System.Drawing.Color.White;
            this.ulVPhasorAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVPhasorAngle.ColCount = 4;
            this.ulVPhasorAngle.ColHeaderWidth = 106;
            this.ulVPhasorAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVPhasorAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVPhasorAngle.Location = new System.Drawing.Point(9, 172);
            this.ulVPhasorAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulVPhasorAngle.MaxRatio = 0.9F;
            this.ulVPhasorAngle.Name = "ulVPhasorAngle";
            this.ulVPhasorAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVPhasorAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVPhasorAngle.Size = new System.Drawing.Size(318, 23);
            this.ulVPhasorAngle.TabIndex = 7;
            this.ulVPhasorAngle.Text = "Voltage Angle [deg]";
            this.ulVPhasorAngle.Text1 = "";
            this.ulVPhasorAngle.Text2 = "";
            this.ulVPhasorAngle.Text3 = "";
            this.ulVPhasorAngle.Text4 = "";
            this.ulVPhasorAngle.Text5 = null;
            // 
            // ulVThdLN
            // 
            this.ulVThdLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThdLN.AllowNarrowSetWidth = true;
            this.ulVThdLN.BackColor = System.Drawing.Color.White;
            this.ulVThdLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThdLN.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVThdLN.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVThdLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVThdLN.ColCount = 4;
            this.ulVThdLN.ColHeaderWidth = 106;
            this.ulVThdLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVThdLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVThdLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVThdLN.Location = new System.Drawing.Point(9, 149);
            this.ulVThdLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVThdLN.MaxRatio = 0.9F;
            this.ulVThdLN.Name = "ulVThdLN";
            this.ulVThdLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVThdLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVThdLN.Size = new System.Drawing.Size(318, 23);
            this.ulVThdLN.TabIndex = 6;
            this.ulVThdLN.Text = "Voltage THD [%]";
            this.ulVThdLN.Text1 = "";
            this.ulVThdLN.Text2 = "";
            this.ulVThdLN.Text3 = "";
            this.ulVThdLN.Text4 = "";
            this.ulVThdLN.Text5 = null;
            // 
            // ulVLN
            // 
            this.ulVLN.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = System.Drawing.Color.White;
            this.ulVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLN.ColCount = 4;
            this.ulVLN.ColHeaderWidth = 106;
            this.ulVLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN.Location = new System.Drawing.Point(9, 85);
            this.ulVLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVLN.Size = new System.Drawing.Size(318, 23);
            this.ulVLN.TabIndex = 3;
            this.ulVLN.Text = "Voltage  L-N [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // MeasBaseView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usDeviceAddress);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MeasBaseView";
            this.Size = new System.Drawing.Size(1122, 830);
            this.pMain.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.userGroupPanel3.ResumeLayout(false);
            this.userGroupPanel2.ResumeLayout(false);
            this.userGroupPanel4.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitleVLN.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
