using LanvoNix.Presentation;

namespace LanvoNix.View.A3300EN.Measure
{
	public partial class MeasNoVolView
	{
		#region COMPONENT DESIGNER

		private void InitializeComponent()
		{
			pMain = new System.Windows.Forms.Panel();
			usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
			ubClose = new LanvoNix.Presentation.UserButtonExit();
			usRight = new LanvoNix.Presentation.UserSideDock();
			usLeft = new LanvoNix.Presentation.UserSideDock();
			userShape3 = new LanvoNix.Presentation.UserShape();
			pBottom = new LanvoNix.Presentation.UserPanelTrail();
			cbAutoRefresh = new System.Windows.Forms.CheckBox();
			pAuto = new System.Windows.Forms.Panel();
			ubReset = new LanvoNix.Presentation.UserButtonTrail();
			usBottom = new LanvoNix.Presentation.UserShape();
			usTop = new LanvoNix.Presentation.UserMenuTitle();
			usTitlePower_Max = new LanvoNix.Presentation.UserGroupPanel();
			ulPfStatus_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			userShape5 = new LanvoNix.Presentation.UserShape();
			userShape6 = new LanvoNix.Presentation.UserShape();
			ulPf_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderPF = new LanvoNix.Presentation.UserLabelQuintuple();
			ulPfStatus_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderPFMin = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
			ulQ_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderPMin = new LanvoNix.Presentation.UserLabelQuintuple();
			ulQ_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			ulPf_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulS_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulS_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			ulP_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulP_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			usTitleCurrent_Max = new LanvoNix.Presentation.UserGroupPanel();
			ulHeaderIMin = new LanvoNix.Presentation.UserLabelQuintuple();
			ulIResidual_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			userShape4 = new LanvoNix.Presentation.UserShape();
			userShape2 = new LanvoNix.Presentation.UserShape();
			ulI_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderIThd = new LanvoNix.Presentation.UserLabelQuintuple();
			userLabelQuintuple15 = new LanvoNix.Presentation.UserLabelQuintuple();
			ulIResidual_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
			ulI_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulIThd_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulCrest_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulITdd_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulK_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulIUnbalance_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			usTitleOther_Max = new LanvoNix.Presentation.UserGroupPanel();
			userShape8 = new LanvoNix.Presentation.UserShape();
			userShape7 = new LanvoNix.Presentation.UserShape();
			ulIDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
			ulQDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
			ulPDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulSDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			usTitleVLN_Max = new LanvoNix.Presentation.UserGroupPanel();
			ulHeaderVLLMin = new LanvoNix.Presentation.UserLabelQuintuple();
			ulVLL_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			userShape1 = new LanvoNix.Presentation.UserShape();
			ulFreq_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			usSubSwell = new LanvoNix.Presentation.UserShape();
			ulVLNResidual_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderVThd = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderVLNMin = new LanvoNix.Presentation.UserLabelQuintuple();
			userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
			ulVLN_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
			ulVLL_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulTemp_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulVLNResidual_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulFreq_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
			ulVFundLNThd_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulVLNUnbalance_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			ulVLN_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			pMain.SuspendLayout();
			pBottom.SuspendLayout();
			pAuto.SuspendLayout();
			usTitlePower_Max.SuspendLayout();
			usTitleCurrent_Max.SuspendLayout();
			usTitleOther_Max.SuspendLayout();
			usTitleVLN_Max.SuspendLayout();
			this.SuspendLayout();
			// 
			// pMain
			// 
			pMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			pMain.BackColor = System.Drawing.Color.White;
			pMain.Controls.Add(this.usTitlePower_Max);
			pMain.Controls.Add(this.usTitleCurrent_Max);
			pMain.Controls.Add(this.usTitleOther_Max);
			pMain.Controls.Add(this.usTitleVLN_Max);
			pMain.Controls.Add(this.usTopMax);
			pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			pMain.Location = new System.Drawing.Point(12, 59);
			pMain.Name = "pMain";
			pMain.Padding = new System.Windows.Forms.Padding(5);
			pMain.Size = new System.Drawing.Size(1048, 563);
			pMain.TabIndex = 6;
			// 
			// usDeviceAddress
			// 
			usDeviceAddress.BackColor = System.Drawing.SystemColors.Window;
			usDeviceAddress.DefaultText = "";
			usDeviceAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			usDeviceAddress.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
			usDeviceAddress.Location = new System.Drawing.Point(109, 30);
			usDeviceAddress.Name = "usDeviceAddress";
			usDeviceAddress.ReadOnly = true;
			usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			usDeviceAddress.Size = new System.Drawing.Size(50, 23);
			usDeviceAddress.TabIndex = 5;
			// 
			// ubClose
			// 
			ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			ubClose.IsContents = true;
			ubClose.Location = new System.Drawing.Point(1053, 4);
			ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			ubClose.Name = "ubClose";
			ubClose.Size = new System.Drawing.Size(16, 16);
			ubClose.TabIndex = 1;
			ubClose.Visible = false;
			ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			usRight.Dock = System.Windows.Forms.DockStyle.Right;
			usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			usRight.Location = new System.Drawing.Point(1062, 24);
			usRight.Margin = new System.Windows.Forms.Padding(0);
			usRight.Name = "usRight";
			usRight.Size = new System.Drawing.Size(10, 612);
			usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			usLeft.Location = new System.Drawing.Point(0, 24);
			usLeft.Margin = new System.Windows.Forms.Padding(0);
			usLeft.Name = "usLeft";
			usLeft.Size = new System.Drawing.Size(10, 612);
			usLeft.TabIndex = 2;
			// 
			// userShape3
			// 
			userShape3.Alignment = System.Drawing.StringAlignment.Near;
			userShape3.AllowNarrowSetWidth = true;
			userShape3.CustomObject = null;
			userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
			userShape3.Location = new System.Drawing.Point(13, 30);
			userShape3.Name = "userShape3";
			userShape3.Offset = new System.Drawing.Point(1, 0);
			userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
			userShape3.Size = new System.Drawing.Size(90, 23);
			userShape3.TabIndex = 4;
			userShape3.Text = "Device Address";
			// 
			// pBottom
			// 
			pBottom.Controls.Add(cbAutoRefresh);
			pBottom.Controls.Add(pAuto);
			pBottom.Controls.Add(usBottom);
			pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			pBottom.Location = new System.Drawing.Point(0, 636);
			pBottom.Name = "pBottom";
			pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			pBottom.Size = new System.Drawing.Size(1072, 48);
			pBottom.TabIndex = 7;
			// 
			// cbAutoRefresh
			// 
			cbAutoRefresh.Checked = true;
			cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
			cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
			cbAutoRefresh.ForeColor = System.Drawing.Color.White;
			cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
			cbAutoRefresh.Name = "cbAutoRefresh";
			cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
			cbAutoRefresh.TabIndex = 0;
			cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
			cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			cbAutoRefresh.UseCompatibleTextRendering = true;
			cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
			// 
			// pAuto
			// 
			pAuto.Controls.Add(ubReset);
			pAuto.Dock = System.Windows.Forms.DockStyle.Right;
			pAuto.Location = new System.Drawing.Point(960, 1);
			pAuto.Name = "pAuto";
			pAuto.Size = new System.Drawing.Size(100, 31);
			pAuto.TabIndex = 1;
			// 
			// ubReset
			// 
			ubReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			ubReset.Image = null;
			ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
			ubReset.Location = new System.Drawing.Point(35, 6);
			ubReset.Name = "ubReset";
			ubReset.Size = new System.Drawing.Size(65, 22);
			ubReset.TabIndex = 0;
			ubReset.Text = "Refresh";
			ubReset.Click += new System.EventHandler(this.UbReset_Click);
			// 
			// usBottom
			// 
			usBottom.Alignment = System.Drawing.StringAlignment.Far;
			usBottom.AllowNarrowSetWidth = true;
			usBottom.BorderCorner = 0;
			usBottom.CustomObject = null;
			usBottom.DefaultText = "";
			usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			usBottom.ForeColor = System.Drawing.Color.White;
			usBottom.Location = new System.Drawing.Point(12, 32);
			usBottom.Margin = new System.Windows.Forms.Padding(0);
			usBottom.Name = "usBottom";
			usBottom.Offset = new System.Drawing.Point(-1, 1);
			usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			usBottom.Size = new System.Drawing.Size(1048, 15);
			usBottom.TabIndex = 2;
			// 
			// usTop
			// 
			usTop.Alignment = System.Drawing.StringAlignment.Near;
			usTop.BackColor = System.Drawing.Color.White;
			usTop.Dock = System.Windows.Forms.DockStyle.Top;
			usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			usTop.Location = new System.Drawing.Point(0, 0);
			usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			usTop.MaximumRatio = 0.95F;
			usTop.Name = "usTop";
			usTop.Offset = new System.Drawing.Point(12, 0);
			usTop.Size = new System.Drawing.Size(1072, 24);
			usTop.TabIndex = 0;
			usTop.Text = "Measured Data [Max/Min] — Display Peak";
			// 
			// usTitlePower_Max
			// 
			usTitlePower_Max.Alignment = System.Drawing.StringAlignment.Near;
			usTitlePower_Max.Controls.Add(ulPfStatus_Min);
			usTitlePower_Max.Controls.Add(userShape5);
			usTitlePower_Max.Controls.Add(userShape6);
			usTitlePower_Max.Controls.Add(ulPf_Min);
			usTitlePower_Max.Controls.Add(ulHeaderPF);
			usTitlePower_Max.Controls.Add(ulPfStatus_Max);
			usTitlePower_Max.Controls.Add(ulHeaderPFMin);
			usTitlePower_Max.Controls.Add(ulHeaderP);
			usTitlePower_Max.Controls.Add(ulQ_Max);
			usTitlePower_Max.Controls.Add(ulHeaderPMin);
			usTitlePower_Max.Controls.Add(ulQ_Min);
			usTitlePower_Max.Controls.Add(ulPf_Max);
			usTitlePower_Max.Controls.Add(ulS_Max);
			usTitlePower_Max.Controls.Add(ulS_Min);
			usTitlePower_Max.Controls.Add(ulP_Max);
			usTitlePower_Max.Controls.Add(ulP_Min);
			usTitlePower_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usTitlePower_Max.LineAlignment = System.Drawing.StringAlignment.Near;
			usTitlePower_Max.Location = new System.Drawing.Point(702, 30);
			usTitlePower_Max.Margin = new System.Windows.Forms.Padding(5);
			usTitlePower_Max.Name = "usTitlePower_Max";
			usTitlePower_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			usTitlePower_Max.Size = new System.Drawing.Size(336, 375);
			usTitlePower_Max.TabIndex = 3;
			usTitlePower_Max.Title = "Power";
			// 
			// ulPfStatus_Min
			// 
			ulPfStatus_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulPfStatus_Min.AllowNarrowSetWidth = true;
			ulPfStatus_Min.BackColor = System.Drawing.Color.White;
			ulPfStatus_Min.BackColor1 = System.Drawing.Color.Empty;
			ulPfStatus_Min.BackColor2 = System.Drawing.Color.Empty;
			ulPfStatus_Min.BackColor3 = System.Drawing.Color.Empty;
			ulPfStatus_Min.BackColor4 = System.Drawing.Color.Empty;
			ulPfStatus_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulPfStatus_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulPfStatus_Min.ColCount = 4;
			ulPfStatus_Min.ColHeaderWidth = 106;
			ulPfStatus_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulPfStatus_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulPfStatus_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulPfStatus_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulPfStatus_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulPfStatus_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulPfStatus_Min.Location = new System.Drawing.Point(9, 346);
			ulPfStatus_Min.Margin = new System.Windows.Forms.Padding(0);
			ulPfStatus_Min.MaxRatio = 0.9F;
			ulPfStatus_Min.Name = "ulPfStatus_Min";
			ulPfStatus_Min.Size = new System.Drawing.Size(318, 20);
			ulPfStatus_Min.TabIndex = 15;
			ulPfStatus_Min.Text = "Phase Angle Status";
			ulPfStatus_Min.Text1 = "";
			ulPfStatus_Min.Text2 = "";
			ulPfStatus_Min.Text3 = "";
			ulPfStatus_Min.Text4 = "";
			ulPfStatus_Min.Text5 = null;
			// 
			// userShape5
			// 
			userShape5.Alignment = System.Drawing.StringAlignment.Near;
			userShape5.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			userShape5.BorderCorner = 0;
			userShape5.CustomObject = null;
			userShape5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			userShape5.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			userShape5.Location = new System.Drawing.Point(9, 33);
			userShape5.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
			userShape5.Name = "userShape5";
			userShape5.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			userShape5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape5.Size = new System.Drawing.Size(318, 15);
			userShape5.TabIndex = 0;
			userShape5.Text = "Power Max";
			userShape5.UseGraphicPath = true;
			// 
			// userShape6
			// 
			userShape6.Alignment = System.Drawing.StringAlignment.Near;
			userShape6.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			userShape6.BorderCorner = 0;
			userShape6.CustomObject = null;
			userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			userShape6.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			userShape6.Location = new System.Drawing.Point(9, 206);
			userShape6.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
			userShape6.Name = "userShape6";
			userShape6.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			userShape6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape6.Size = new System.Drawing.Size(318, 15);
			userShape6.TabIndex = 8;
			userShape6.Text = "Power Min";
			userShape6.UseGraphicPath = true;
			// 
			// ulPf_Min
			// 
			ulPf_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulPf_Min.AllowNarrowSetWidth = true;
			ulPf_Min.BackColor = System.Drawing.Color.White;
			ulPf_Min.BackColor1 = System.Drawing.Color.Empty;
			ulPf_Min.BackColor2 = System.Drawing.Color.Empty;
			ulPf_Min.BackColor3 = System.Drawing.Color.Empty;
			ulPf_Min.BackColor4 = System.Drawing.Color.Empty;
			ulPf_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulPf_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulPf_Min.ColCount = 4;
			ulPf_Min.ColHeaderWidth = 106;
			ulPf_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulPf_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulPf_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulPf_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulPf_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulPf_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulPf_Min.Location = new System.Drawing.Point(9, 323);
			ulPf_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulPf_Min.MaxRatio = 0.9F;
			ulPf_Min.Name = "ulPf_Min";
			ulPf_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulPf_Min.Size = new System.Drawing.Size(318, 23);
			ulPf_Min.TabIndex = 14;
			ulPf_Min.Text = "Power Factor";
			ulPf_Min.Text1 = "";
			ulPf_Min.Text2 = "";
			ulPf_Min.Text3 = "";
			ulPf_Min.Text4 = "";
			ulPf_Min.Text5 = null;
			// 
			// ulHeaderPF
			// 
			ulHeaderPF.AllowNarrowSetWidth = true;
			ulHeaderPF.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderPF.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderPF.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderPF.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderPF.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderPF.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPF.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPF.ColCount = 4;
			ulHeaderPF.ColHeaderWidth = 106;
			ulHeaderPF.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderPF.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderPF.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderPF.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderPF.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderPF.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderPF.Location = new System.Drawing.Point(9, 139);
			ulHeaderPF.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulHeaderPF.Name = "ulHeaderPF";
			ulHeaderPF.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPF.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPF.Size = new System.Drawing.Size(318, 11);
			ulHeaderPF.TabIndex = 5;
			ulHeaderPF.Text1 = "A";
			ulHeaderPF.Text2 = "B";
			ulHeaderPF.Text3 = "C";
			ulHeaderPF.Text4 = "Total";
			ulHeaderPF.Text5 = "";
			// 
			// ulPfStatus_Max
			// 
			ulPfStatus_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulPfStatus_Max.AllowNarrowSetWidth = true;
			ulPfStatus_Max.BackColor = System.Drawing.Color.White;
			ulPfStatus_Max.BackColor1 = System.Drawing.Color.Empty;
			ulPfStatus_Max.BackColor2 = System.Drawing.Color.Empty;
			ulPfStatus_Max.BackColor3 = System.Drawing.Color.Empty;
			ulPfStatus_Max.BackColor4 = System.Drawing.Color.Empty;
			ulPfStatus_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulPfStatus_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulPfStatus_Max.ColCount = 4;
			ulPfStatus_Max.ColHeaderWidth = 106;
			ulPfStatus_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulPfStatus_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulPfStatus_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulPfStatus_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulPfStatus_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulPfStatus_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulPfStatus_Max.Location = new System.Drawing.Point(9, 173);
			ulPfStatus_Max.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulPfStatus_Max.MaxRatio = 0.9F;
			ulPfStatus_Max.Name = "ulPfStatus_Max";
			ulPfStatus_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulPfStatus_Max.Size = new System.Drawing.Size(318, 23);
			ulPfStatus_Max.TabIndex = 7;
			ulPfStatus_Max.Text = "Phase Angle Status";
			ulPfStatus_Max.Text1 = "";
			ulPfStatus_Max.Text2 = "";
			ulPfStatus_Max.Text3 = "";
			ulPfStatus_Max.Text4 = "";
			ulPfStatus_Max.Text5 = null;
			// 
			// ulHeaderPFMin
			// 
			ulHeaderPFMin.AllowNarrowSetWidth = true;
			ulHeaderPFMin.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderPFMin.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderPFMin.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderPFMin.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderPFMin.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderPFMin.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPFMin.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPFMin.ColCount = 4;
			ulHeaderPFMin.ColHeaderWidth = 106;
			ulHeaderPFMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderPFMin.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderPFMin.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderPFMin.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderPFMin.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderPFMin.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderPFMin.Location = new System.Drawing.Point(9, 312);
			ulHeaderPFMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulHeaderPFMin.Name = "ulHeaderPFMin";
			ulHeaderPFMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPFMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPFMin.Size = new System.Drawing.Size(318, 11);
			ulHeaderPFMin.TabIndex = 13;
			ulHeaderPFMin.Text1 = "A";
			ulHeaderPFMin.Text2 = "B";
			ulHeaderPFMin.Text3 = "C";
			ulHeaderPFMin.Text4 = "Total";
			ulHeaderPFMin.Text5 = "";
			// 
			// ulHeaderP
			// 
			ulHeaderP.AllowNarrowSetWidth = true;
			ulHeaderP.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderP.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderP.ColCount = 4;
			ulHeaderP.ColHeaderWidth = 106;
			ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderP.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderP.Location = new System.Drawing.Point(9, 52);
			ulHeaderP.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			ulHeaderP.Name = "ulHeaderP";
			ulHeaderP.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderP.Size = new System.Drawing.Size(318, 11);
			ulHeaderP.TabIndex = 1;
			ulHeaderP.Text1 = "A";
			ulHeaderP.Text2 = "B";
			ulHeaderP.Text3 = "C";
			ulHeaderP.Text4 = "Total";
			ulHeaderP.Text5 = "";
			// 
			// ulQ_Max
			// 
			ulQ_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulQ_Max.AllowNarrowSetWidth = true;
			ulQ_Max.BackColor = System.Drawing.Color.White;
			ulQ_Max.BackColor1 = System.Drawing.Color.Empty;
			ulQ_Max.BackColor2 = System.Drawing.Color.Empty;
			ulQ_Max.BackColor3 = System.Drawing.Color.Empty;
			ulQ_Max.BackColor4 = System.Drawing.Color.Empty;
			ulQ_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulQ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulQ_Max.ColCount = 4;
			ulQ_Max.ColHeaderWidth = 106;
			ulQ_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulQ_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulQ_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulQ_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulQ_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulQ_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulQ_Max.Location = new System.Drawing.Point(9, 86);
			ulQ_Max.Margin = new System.Windows.Forms.Padding(0);
			ulQ_Max.MaxRatio = 0.9F;
			ulQ_Max.Name = "ulQ_Max";
			ulQ_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulQ_Max.Size = new System.Drawing.Size(318, 23);
			ulQ_Max.TabIndex = 3;
			ulQ_Max.Text = "Reactive Power [VAR]";
			ulQ_Max.Text1 = "";
			ulQ_Max.Text2 = "";
			ulQ_Max.Text3 = "";
			ulQ_Max.Text4 = "";
			ulQ_Max.Text5 = null;
			// 
			// ulHeaderPMin
			// 
			ulHeaderPMin.AllowNarrowSetWidth = true;
			ulHeaderPMin.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderPMin.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderPMin.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderPMin.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderPMin.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderPMin.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPMin.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPMin.ColCount = 4;
			ulHeaderPMin.ColHeaderWidth = 106;
			ulHeaderPMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderPMin.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderPMin.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderPMin.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderPMin.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderPMin.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderPMin.Location = new System.Drawing.Point(9, 225);
			ulHeaderPMin.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			ulHeaderPMin.Name = "ulHeaderPMin";
			ulHeaderPMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPMin.Size = new System.Drawing.Size(318, 11);
			ulHeaderPMin.TabIndex = 9;
			ulHeaderPMin.Text1 = "A";
			ulHeaderPMin.Text2 = "B";
			ulHeaderPMin.Text3 = "C";
			ulHeaderPMin.Text4 = "Total";
			ulHeaderPMin.Text5 = "";
			// 
			// ulQ_Min
			// 
			ulQ_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulQ_Min.AllowNarrowSetWidth = true;
			ulQ_Min.BackColor = System.Drawing.Color.White;
			ulQ_Min.BackColor1 = System.Drawing.Color.Empty;
			ulQ_Min.BackColor2 = System.Drawing.Color.Empty;
			ulQ_Min.BackColor3 = System.Drawing.Color.Empty;
			ulQ_Min.BackColor4 = System.Drawing.Color.Empty;
			ulQ_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulQ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulQ_Min.ColCount = 4;
			ulQ_Min.ColHeaderWidth = 106;
			ulQ_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulQ_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulQ_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulQ_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulQ_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulQ_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulQ_Min.Location = new System.Drawing.Point(9, 259);
			ulQ_Min.Margin = new System.Windows.Forms.Padding(0);
			ulQ_Min.MaxRatio = 0.9F;
			ulQ_Min.Name = "ulQ_Min";
			ulQ_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulQ_Min.Size = new System.Drawing.Size(318, 23);
			ulQ_Min.TabIndex = 11;
			ulQ_Min.Text = "Reactive Power [VAR]";
			ulQ_Min.Text1 = "";
			ulQ_Min.Text2 = "";
			ulQ_Min.Text3 = "";
			ulQ_Min.Text4 = "";
			ulQ_Min.Text5 = null;
			// 
			// ulPf_Max
			// 
			ulPf_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulPf_Max.AllowNarrowSetWidth = true;
			ulPf_Max.BackColor = System.Drawing.Color.White;
			ulPf_Max.BackColor1 = System.Drawing.Color.Empty;
			ulPf_Max.BackColor2 = System.Drawing.Color.Empty;
			ulPf_Max.BackColor3 = System.Drawing.Color.Empty;
			ulPf_Max.BackColor4 = System.Drawing.Color.Empty;
			ulPf_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulPf_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulPf_Max.ColCount = 4;
			ulPf_Max.ColHeaderWidth = 106;
			ulPf_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulPf_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulPf_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulPf_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulPf_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulPf_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulPf_Max.Location = new System.Drawing.Point(9, 150);
			ulPf_Max.Margin = new System.Windows.Forms.Padding(0);
			ulPf_Max.MaxRatio = 0.9F;
			ulPf_Max.Name = "ulPf_Max";
			ulPf_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulPf_Max.Size = new System.Drawing.Size(318, 23);
			ulPf_Max.TabIndex = 6;
			ulPf_Max.Text = "Power Factor";
			ulPf_Max.Text1 = "";
			ulPf_Max.Text2 = "";
			ulPf_Max.Text3 = "";
			ulPf_Max.Text4 = "";
			ulPf_Max.Text5 = null;
			// 
			// ulS_Max
			// 
			ulS_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulS_Max.AllowNarrowSetWidth = true;
			ulS_Max.BackColor = System.Drawing.Color.White;
			ulS_Max.BackColor1 = System.Drawing.Color.Empty;
			ulS_Max.BackColor2 = System.Drawing.Color.Empty;
			ulS_Max.BackColor3 = System.Drawing.Color.Empty;
			ulS_Max.BackColor4 = System.Drawing.Color.Empty;
			ulS_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulS_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulS_Max.ColCount = 4;
			ulS_Max.ColHeaderWidth = 106;
			ulS_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulS_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulS_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulS_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulS_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulS_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulS_Max.Location = new System.Drawing.Point(9, 109);
			ulS_Max.Margin = new System.Windows.Forms.Padding(0);
			ulS_Max.MaxRatio = 0.9F;
			ulS_Max.Name = "ulS_Max";
			ulS_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulS_Max.Size = new System.Drawing.Size(318, 23);
			ulS_Max.TabIndex = 4;
			ulS_Max.Text = "Apparent Power [VA]";
			ulS_Max.Text1 = "";
			ulS_Max.Text2 = "";
			ulS_Max.Text3 = "";
			ulS_Max.Text4 = "";
			ulS_Max.Text5 = null;
			// 
			// ulS_Min
			// 
			ulS_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulS_Min.AllowNarrowSetWidth = true;
			ulS_Min.BackColor = System.Drawing.Color.White;
			ulS_Min.BackColor1 = System.Drawing.Color.Empty;
			ulS_Min.BackColor2 = System.Drawing.Color.Empty;
			ulS_Min.BackColor3 = System.Drawing.Color.Empty;
			ulS_Min.BackColor4 = System.Drawing.Color.Empty;
			ulS_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulS_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulS_Min.ColCount = 4;
			ulS_Min.ColHeaderWidth = 106;
			ulS_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulS_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulS_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulS_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulS_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulS_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulS_Min.Location = new System.Drawing.Point(9, 282);
			ulS_Min.Margin = new System.Windows.Forms.Padding(0);
			ulS_Min.MaxRatio = 0.9F;
			ulS_Min.Name = "ulS_Min";
			ulS_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulS_Min.Size = new System.Drawing.Size(318, 23);
			ulS_Min.TabIndex = 12;
			ulS_Min.Text = "Apparent Power [VA]";
			ulS_Min.Text1 = "";
			ulS_Min.Text2 = "";
			ulS_Min.Text3 = "";
			ulS_Min.Text4 = "";
			ulS_Min.Text5 = null;
			// 
			// ulP_Max
			// 
			ulP_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulP_Max.AllowNarrowSetWidth = true;
			ulP_Max.BackColor = System.Drawing.Color.White;
			ulP_Max.BackColor1 = System.Drawing.Color.Empty;
			ulP_Max.BackColor2 = System.Drawing.Color.Empty;
			ulP_Max.BackColor3 = System.Drawing.Color.Empty;
			ulP_Max.BackColor4 = System.Drawing.Color.Empty;
			ulP_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulP_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulP_Max.ColCount = 4;
			ulP_Max.ColHeaderWidth = 106;
			ulP_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulP_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulP_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulP_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulP_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulP_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulP_Max.Location = new System.Drawing.Point(9, 63);
			ulP_Max.Margin = new System.Windows.Forms.Padding(0);
			ulP_Max.MaxRatio = 0.9F;
			ulP_Max.Name = "ulP_Max";
			ulP_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulP_Max.Size = new System.Drawing.Size(318, 23);
			ulP_Max.TabIndex = 2;
			ulP_Max.Text = "Active Power [W]";
			ulP_Max.Text1 = "";
			ulP_Max.Text2 = "";
			ulP_Max.Text3 = "";
			ulP_Max.Text4 = "";
			ulP_Max.Text5 = null;
			// 
			// ulP_Min
			// 
			ulP_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulP_Min.AllowNarrowSetWidth = true;
			ulP_Min.BackColor = System.Drawing.Color.White;
			ulP_Min.BackColor1 = System.Drawing.Color.Empty;
			ulP_Min.BackColor2 = System.Drawing.Color.Empty;
			ulP_Min.BackColor3 = System.Drawing.Color.Empty;
			ulP_Min.BackColor4 = System.Drawing.Color.Empty;
			ulP_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulP_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulP_Min.ColCount = 4;
			ulP_Min.ColHeaderWidth = 106;
			ulP_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulP_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulP_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulP_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulP_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulP_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulP_Min.Location = new System.Drawing.Point(9, 236);
			ulP_Min.Margin = new System.Windows.Forms.Padding(0);
			ulP_Min.MaxRatio = 0.9F;
			ulP_Min.Name = "ulP_Min";
			ulP_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulP_Min.Size = new System.Drawing.Size(318, 23);
			ulP_Min.TabIndex = 10;
			ulP_Min.Text = "Active Power [W]";
			ulP_Min.Text1 = "";
			ulP_Min.Text2 = "";
			ulP_Min.Text3 = "";
			ulP_Min.Text4 = "";
			ulP_Min.Text5 = null;
			// 
			// usTitleCurrent_Max
			// 
			usTitleCurrent_Max.Alignment = System.Drawing.StringAlignment.Near;
			usTitleCurrent_Max.Controls.Add(ulHeaderIMin);
			usTitleCurrent_Max.Controls.Add(ulIResidual_Min);
			usTitleCurrent_Max.Controls.Add(userShape4);
			usTitleCurrent_Max.Controls.Add(userShape2);
			usTitleCurrent_Max.Controls.Add(ulI_Min);
			usTitleCurrent_Max.Controls.Add(ulHeaderIThd);
			usTitleCurrent_Max.Controls.Add(userLabelQuintuple15);
			usTitleCurrent_Max.Controls.Add(ulIResidual_Max);
			usTitleCurrent_Max.Controls.Add(ulHeaderI);
			usTitleCurrent_Max.Controls.Add(ulI_Max);
			usTitleCurrent_Max.Controls.Add(ulIThd_Max);
			usTitleCurrent_Max.Controls.Add(ulCrest_Max);
			usTitleCurrent_Max.Controls.Add(ulITdd_Max);
			usTitleCurrent_Max.Controls.Add(ulK_Max);
			usTitleCurrent_Max.Controls.Add(ulIUnbalance_Max);
			usTitleCurrent_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usTitleCurrent_Max.LineAlignment = System.Drawing.StringAlignment.Near;
			usTitleCurrent_Max.Location = new System.Drawing.Point(356, 30);
			usTitleCurrent_Max.Margin = new System.Windows.Forms.Padding(5);
			usTitleCurrent_Max.Name = "usTitleCurrent_Max";
			usTitleCurrent_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			usTitleCurrent_Max.Size = new System.Drawing.Size(336, 375);
			usTitleCurrent_Max.TabIndex = 2;
			usTitleCurrent_Max.Title = "Current";
			// 
			// ulHeaderIMin
			// 
			ulHeaderIMin.AllowNarrowSetWidth = true;
			ulHeaderIMin.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderIMin.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderIMin.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderIMin.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderIMin.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderIMin.BackColor5 = System.Drawing.Color.Gray;
			ulHeaderIMin.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderIMin.ColCount = 4;
			ulHeaderIMin.ColHeaderWidth = 106;
			ulHeaderIMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderIMin.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderIMin.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderIMin.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderIMin.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderIMin.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderIMin.Location = new System.Drawing.Point(9, 293);
			ulHeaderIMin.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			ulHeaderIMin.Name = "ulHeaderIMin";
			ulHeaderIMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderIMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderIMin.Size = new System.Drawing.Size(318, 11);
			ulHeaderIMin.TabIndex = 12;
			ulHeaderIMin.Text1 = "A";
			ulHeaderIMin.Text2 = "B";
			ulHeaderIMin.Text3 = "C";
			ulHeaderIMin.Text4 = "Average";
			ulHeaderIMin.Text5 = "Residual";
			// 
			// ulIResidual_Min
			// 
			ulIResidual_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulIResidual_Min.AllowNarrowSetWidth = true;
			ulIResidual_Min.BackColor = System.Drawing.Color.White;
			ulIResidual_Min.BackColor1 = System.Drawing.Color.Empty;
			ulIResidual_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Min.ColCount = 4;
			ulIResidual_Min.ColHeaderWidth = 106;
			ulIResidual_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulIResidual_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulIResidual_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulIResidual_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulIResidual_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulIResidual_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulIResidual_Min.Location = new System.Drawing.Point(9, 334);
			ulIResidual_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulIResidual_Min.MaxRatio = 0.9F;
			ulIResidual_Min.Name = "ulIResidual_Min";
			ulIResidual_Min.Size = new System.Drawing.Size(318, 20);
			ulIResidual_Min.TabIndex = 14;
			ulIResidual_Min.Text = "Residual Current [A]";
			ulIResidual_Min.Text1 = "";
			ulIResidual_Min.Text2 = "";
			ulIResidual_Min.Text3 = "";
			ulIResidual_Min.Text4 = "";
			ulIResidual_Min.Text5 = null;
			// 
			// userShape4
			// 
			userShape4.Alignment = System.Drawing.StringAlignment.Near;
			userShape4.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			userShape4.BorderCorner = 0;
			userShape4.CustomObject = null;
			userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			userShape4.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			userShape4.Location = new System.Drawing.Point(9, 274);
			userShape4.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
			userShape4.Name = "userShape4";
			userShape4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape4.Size = new System.Drawing.Size(318, 15);
			userShape4.TabIndex = 11;
			userShape4.Text = "Current Min";
			userShape4.UseGraphicPath = true;
			// 
			// userShape2
			// 
			userShape2.Alignment = System.Drawing.StringAlignment.Near;
			userShape2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			userShape2.BorderCorner = 0;
			userShape2.CustomObject = null;
			userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			userShape2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			userShape2.Location = new System.Drawing.Point(9, 33);
			userShape2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
			userShape2.Name = "userShape2";
			userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape2.Size = new System.Drawing.Size(318, 15);
			userShape2.TabIndex = 0;
			userShape2.Text = "Current Max";
			userShape2.UseGraphicPath = true;
			// 
			// ulI_Min
			// 
			ulI_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulI_Min.AllowNarrowSetWidth = true;
			ulI_Min.BackColor = System.Drawing.Color.White;
			ulI_Min.BackColor1 = System.Drawing.Color.Empty;
			ulI_Min.BackColor2 = System.Drawing.Color.Empty;
			ulI_Min.BackColor3 = System.Drawing.Color.Empty;
			ulI_Min.BackColor4 = System.Drawing.Color.Empty;
			ulI_Min.BackColor5 = System.Drawing.Color.Empty;
			ulI_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulI_Min.ColCount = 4;
			ulI_Min.ColHeaderWidth = 106;
			ulI_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulI_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulI_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulI_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulI_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulI_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulI_Min.Location = new System.Drawing.Point(9, 304);
			ulI_Min.Margin = new System.Windows.Forms.Padding(0);
			ulI_Min.MaxRatio = 0.9F;
			ulI_Min.Name = "ulI_Min";
			ulI_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulI_Min.Size = new System.Drawing.Size(318, 23);
			ulI_Min.TabIndex = 13;
			ulI_Min.Text = "Current [A]";
			ulI_Min.Text1 = "";
			ulI_Min.Text2 = "";
			ulI_Min.Text3 = "";
			ulI_Min.Text4 = "";
			ulI_Min.Text5 = null;
			// 
			// ulHeaderIThd
			// 
			ulHeaderIThd.AllowNarrowSetWidth = true;
			ulHeaderIThd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderIThd.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderIThd.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderIThd.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderIThd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderIThd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderIThd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderIThd.ColCount = 4;
			ulHeaderIThd.ColHeaderWidth = 106;
			ulHeaderIThd.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderIThd.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderIThd.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderIThd.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderIThd.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderIThd.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderIThd.Location = new System.Drawing.Point(9, 93);
			ulHeaderIThd.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
			ulHeaderIThd.Name = "ulHeaderIThd";
			ulHeaderIThd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderIThd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderIThd.Size = new System.Drawing.Size(318, 11);
			ulHeaderIThd.TabIndex = 3;
			ulHeaderIThd.Text1 = "A";
			ulHeaderIThd.Text2 = "B";
			ulHeaderIThd.Text3 = "C";
			ulHeaderIThd.Text4 = "";
			ulHeaderIThd.Text5 = "Residual";
			// 
			// userLabelQuintuple15
			// 
			userLabelQuintuple15.AllowNarrowSetWidth = true;
			userLabelQuintuple15.BackColor1 = System.Drawing.Color.FromArgb(235, 240, 247);
			userLabelQuintuple15.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple15.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple15.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			userLabelQuintuple15.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			userLabelQuintuple15.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			userLabelQuintuple15.ColCount = 4;
			userLabelQuintuple15.ColHeaderWidth = 106;
			userLabelQuintuple15.Font = new System.Drawing.Font("Segoe UI", 8F);
			userLabelQuintuple15.ForeColor1 = System.Drawing.Color.Empty;
			userLabelQuintuple15.ForeColor2 = System.Drawing.Color.Empty;
			userLabelQuintuple15.ForeColor3 = System.Drawing.Color.Empty;
			userLabelQuintuple15.ForeColor4 = System.Drawing.Color.Empty;
			userLabelQuintuple15.ForeColor5 = System.Drawing.Color.Empty;
			userLabelQuintuple15.Location = new System.Drawing.Point(9, 203);
			userLabelQuintuple15.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
			userLabelQuintuple15.Name = "userLabelQuintuple15";
			userLabelQuintuple15.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple15.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple15.Size = new System.Drawing.Size(318, 11);
			userLabelQuintuple15.TabIndex = 8;
			userLabelQuintuple15.Text1 = "";
			userLabelQuintuple15.Text2 = "U0";
			userLabelQuintuple15.Text3 = "U2";
			userLabelQuintuple15.Text4 = "";
			userLabelQuintuple15.Text5 = null;
			// 
			// ulIResidual_Max
			// 
			ulIResidual_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulIResidual_Max.AllowNarrowSetWidth = true;
			ulIResidual_Max.BackColor = System.Drawing.Color.White;
			ulIResidual_Max.BackColor1 = System.Drawing.Color.Empty;
			ulIResidual_Max.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIResidual_Max.ColCount = 4;
			ulIResidual_Max.ColHeaderWidth = 106;
			ulIResidual_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulIResidual_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulIResidual_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulIResidual_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulIResidual_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulIResidual_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulIResidual_Max.Location = new System.Drawing.Point(9, 244);
			ulIResidual_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulIResidual_Max.MaxRatio = 0.9F;
			ulIResidual_Max.Name = "ulIResidual_Max";
			ulIResidual_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulIResidual_Max.Size = new System.Drawing.Size(318, 23);
			ulIResidual_Max.TabIndex = 10;
			ulIResidual_Max.Text = "Residual Current [A]";
			ulIResidual_Max.Text1 = "";
			ulIResidual_Max.Text2 = "";
			ulIResidual_Max.Text3 = "";
			ulIResidual_Max.Text4 = "";
			ulIResidual_Max.Text5 = null;
			// 
			// ulHeaderI
			// 
			ulHeaderI.AllowNarrowSetWidth = true;
			ulHeaderI.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderI.BackColor5 = System.Drawing.Color.Gray;
			ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderI.ColCount = 4;
			ulHeaderI.ColHeaderWidth = 106;
			ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderI.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderI.Location = new System.Drawing.Point(9, 52);
			ulHeaderI.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			ulHeaderI.Name = "ulHeaderI";
			ulHeaderI.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderI.Size = new System.Drawing.Size(318, 11);
			ulHeaderI.TabIndex = 1;
			ulHeaderI.Text1 = "A";
			ulHeaderI.Text2 = "B";
			ulHeaderI.Text3 = "C";
			ulHeaderI.Text4 = "Average";
			ulHeaderI.Text5 = "Residual";
			// 
			// ulI_Max
			// 
			ulI_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulI_Max.AllowNarrowSetWidth = true;
			ulI_Max.BackColor = System.Drawing.Color.White;
			ulI_Max.BackColor1 = System.Drawing.Color.Empty;
			ulI_Max.BackColor2 = System.Drawing.Color.Empty;
			ulI_Max.BackColor3 = System.Drawing.Color.Empty;
			ulI_Max.BackColor4 = System.Drawing.Color.Empty;
			ulI_Max.BackColor5 = System.Drawing.Color.Empty;
			ulI_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulI_Max.ColCount = 4;
			ulI_Max.ColHeaderWidth = 106;
			ulI_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulI_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulI_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulI_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulI_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulI_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulI_Max.Location = new System.Drawing.Point(9, 63);
			ulI_Max.Margin = new System.Windows.Forms.Padding(0);
			ulI_Max.MaxRatio = 0.9F;
			ulI_Max.Name = "ulI_Max";
			ulI_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulI_Max.Size = new System.Drawing.Size(318, 23);
			ulI_Max.TabIndex = 2;
			ulI_Max.Text = "Current [A]";
			ulI_Max.Text1 = "";
			ulI_Max.Text2 = "";
			ulI_Max.Text3 = "";
			ulI_Max.Text4 = "";
			ulI_Max.Text5 = null;
			// 
			// ulIThd_Max
			// 
			ulIThd_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulIThd_Max.AllowNarrowSetWidth = true;
			ulIThd_Max.BackColor = System.Drawing.Color.White;
			ulIThd_Max.BackColor1 = System.Drawing.Color.Empty;
			ulIThd_Max.BackColor2 = System.Drawing.Color.Empty;
			ulIThd_Max.BackColor3 = System.Drawing.Color.Empty;
			ulIThd_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIThd_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIThd_Max.ColCount = 4;
			ulIThd_Max.ColHeaderWidth = 106;
			ulIThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulIThd_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulIThd_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulIThd_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulIThd_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulIThd_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulIThd_Max.Location = new System.Drawing.Point(9, 104);
			ulIThd_Max.Margin = new System.Windows.Forms.Padding(0);
			ulIThd_Max.MaxRatio = 0.9F;
			ulIThd_Max.Name = "ulIThd_Max";
			ulIThd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulIThd_Max.Size = new System.Drawing.Size(318, 23);
			ulIThd_Max.TabIndex = 4;
			ulIThd_Max.Text = "Current THD [%]";
			ulIThd_Max.Text1 = "";
			ulIThd_Max.Text2 = "";
			ulIThd_Max.Text3 = "";
			ulIThd_Max.Text4 = "";
			ulIThd_Max.Text5 = null;
			// 
			// ulCrest_Max
			// 
			ulCrest_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulCrest_Max.AllowNarrowSetWidth = true;
			ulCrest_Max.BackColor = System.Drawing.Color.White;
			ulCrest_Max.BackColor1 = System.Drawing.Color.Empty;
			ulCrest_Max.BackColor2 = System.Drawing.Color.Empty;
			ulCrest_Max.BackColor3 = System.Drawing.Color.Empty;
			ulCrest_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulCrest_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulCrest_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulCrest_Max.ColCount = 4;
			ulCrest_Max.ColHeaderWidth = 106;
			ulCrest_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulCrest_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulCrest_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulCrest_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulCrest_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulCrest_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulCrest_Max.Location = new System.Drawing.Point(9, 150);
			ulCrest_Max.Margin = new System.Windows.Forms.Padding(0);
			ulCrest_Max.MaxRatio = 0.9F;
			ulCrest_Max.Name = "ulCrest_Max";
			ulCrest_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulCrest_Max.Size = new System.Drawing.Size(318, 23);
			ulCrest_Max.TabIndex = 6;
			ulCrest_Max.Text = "Crest Factor";
			ulCrest_Max.Text1 = "";
			ulCrest_Max.Text2 = "";
			ulCrest_Max.Text3 = "";
			ulCrest_Max.Text4 = "";
			ulCrest_Max.Text5 = null;
			// 
			// ulITdd_Max
			// 
			ulITdd_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulITdd_Max.AllowNarrowSetWidth = true;
			ulITdd_Max.BackColor = System.Drawing.Color.White;
			ulITdd_Max.BackColor1 = System.Drawing.Color.Empty;
			ulITdd_Max.BackColor2 = System.Drawing.Color.Empty;
			ulITdd_Max.BackColor3 = System.Drawing.Color.Empty;
			ulITdd_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulITdd_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulITdd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulITdd_Max.ColCount = 4;
			ulITdd_Max.ColHeaderWidth = 106;
			ulITdd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulITdd_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulITdd_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulITdd_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulITdd_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulITdd_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulITdd_Max.Location = new System.Drawing.Point(9, 127);
			ulITdd_Max.Margin = new System.Windows.Forms.Padding(0);
			ulITdd_Max.MaxRatio = 0.9F;
			ulITdd_Max.Name = "ulITdd_Max";
			ulITdd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulITdd_Max.Size = new System.Drawing.Size(318, 23);
			ulITdd_Max.TabIndex = 5;
			ulITdd_Max.Text = "Current TDD [%]";
			ulITdd_Max.Text1 = "";
			ulITdd_Max.Text2 = "";
			ulITdd_Max.Text3 = "";
			ulITdd_Max.Text4 = "";
			ulITdd_Max.Text5 = null;
			// 
			// ulK_Max
			// 
			ulK_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulK_Max.AllowNarrowSetWidth = true;
			ulK_Max.BackColor = System.Drawing.Color.White;
			ulK_Max.BackColor1 = System.Drawing.Color.Empty;
			ulK_Max.BackColor2 = System.Drawing.Color.Empty;
			ulK_Max.BackColor3 = System.Drawing.Color.Empty;
			ulK_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulK_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulK_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulK_Max.ColCount = 4;
			ulK_Max.ColHeaderWidth = 106;
			ulK_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulK_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulK_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulK_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulK_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulK_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulK_Max.Location = new System.Drawing.Point(9, 173);
			ulK_Max.Margin = new System.Windows.Forms.Padding(0);
			ulK_Max.MaxRatio = 0.9F;
			ulK_Max.Name = "ulK_Max";
			ulK_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulK_Max.Size = new System.Drawing.Size(318, 23);
			ulK_Max.TabIndex = 7;
			ulK_Max.Text = "K-Factor";
			ulK_Max.Text1 = "";
			ulK_Max.Text2 = "";
			ulK_Max.Text3 = "";
			ulK_Max.Text4 = "";
			ulK_Max.Text5 = null;
			// 
			// ulIUnbalance_Max
			// 
			ulIUnbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulIUnbalance_Max.AllowNarrowSetWidth = true;
			ulIUnbalance_Max.BackColor = System.Drawing.Color.White;
			ulIUnbalance_Max.BackColor1 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.BackColor2 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.BackColor3 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIUnbalance_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIUnbalance_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIUnbalance_Max.ColCount = 4;
			ulIUnbalance_Max.ColHeaderWidth = 106;
			ulIUnbalance_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulIUnbalance_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulIUnbalance_Max.Location = new System.Drawing.Point(9, 214);
			ulIUnbalance_Max.Margin = new System.Windows.Forms.Padding(0);
			ulIUnbalance_Max.MaxRatio = 0.9F;
			ulIUnbalance_Max.Name = "ulIUnbalance_Max";
			ulIUnbalance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulIUnbalance_Max.Size = new System.Drawing.Size(318, 23);
			ulIUnbalance_Max.TabIndex = 9;
			ulIUnbalance_Max.Text = "Unbalance [%]";
			ulIUnbalance_Max.Text1 = "";
			ulIUnbalance_Max.Text2 = "";
			ulIUnbalance_Max.Text3 = "";
			ulIUnbalance_Max.Text4 = "";
			ulIUnbalance_Max.Text5 = null;
			// 
			// usTitleOther_Max
			// 
			usTitleOther_Max.Alignment = System.Drawing.StringAlignment.Near;
			usTitleOther_Max.Controls.Add(userShape8);
			usTitleOther_Max.Controls.Add(userShape7);
			usTitleOther_Max.Controls.Add(ulIDemand_Max);
			usTitleOther_Max.Controls.Add(ulHeaderPDmd);
			usTitleOther_Max.Controls.Add(ulQDemand_Max);
			usTitleOther_Max.Controls.Add(ulHeaderIDmd);
			usTitleOther_Max.Controls.Add(ulPDemand_Max);
			usTitleOther_Max.Controls.Add(ulSDemand_Max);
			usTitleOther_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usTitleOther_Max.LineAlignment = System.Drawing.StringAlignment.Near;
			usTitleOther_Max.Location = new System.Drawing.Point(356, 415);
			usTitleOther_Max.Margin = new System.Windows.Forms.Padding(5);
			usTitleOther_Max.Name = "usTitleOther_Max";
			usTitleOther_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			usTitleOther_Max.Size = new System.Drawing.Size(682, 138);
			usTitleOther_Max.TabIndex = 4;
			usTitleOther_Max.Title = "Demand";
			// 
			// userShape8
			// 
			userShape8.Alignment = System.Drawing.StringAlignment.Near;
			userShape8.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			userShape8.BorderCorner = 0;
			userShape8.CustomObject = null;
			userShape8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			userShape8.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			userShape8.Location = new System.Drawing.Point(355, 33);
			userShape8.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
			userShape8.Name = "userShape8";
			userShape8.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			userShape8.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape8.Size = new System.Drawing.Size(318, 15);
			userShape8.TabIndex = 3;
			userShape8.Text = "Peak Demand Power";
			userShape8.UseGraphicPath = true;
			// 
			// userShape7
			// 
			userShape7.Alignment = System.Drawing.StringAlignment.Near;
			userShape7.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			userShape7.BorderCorner = 0;
			userShape7.CustomObject = null;
			userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			userShape7.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			userShape7.Location = new System.Drawing.Point(9, 33);
			userShape7.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
			userShape7.Name = "userShape7";
			userShape7.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			userShape7.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape7.Size = new System.Drawing.Size(318, 15);
			userShape7.TabIndex = 0;
			userShape7.Text = "Peak Demand Current";
			userShape7.UseGraphicPath = true;
			// 
			// ulIDemand_Max
			// 
			ulIDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulIDemand_Max.AllowNarrowSetWidth = true;
			ulIDemand_Max.BackColor = System.Drawing.Color.White;
			ulIDemand_Max.BackColor1 = System.Drawing.Color.Empty;
			ulIDemand_Max.BackColor2 = System.Drawing.Color.Empty;
			ulIDemand_Max.BackColor3 = System.Drawing.Color.Empty;
			ulIDemand_Max.BackColor4 = System.Drawing.Color.Empty;
			ulIDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulIDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulIDemand_Max.ColCount = 4;
			ulIDemand_Max.ColHeaderWidth = 106;
			ulIDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulIDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulIDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulIDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulIDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulIDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulIDemand_Max.Location = new System.Drawing.Point(9, 63);
			ulIDemand_Max.Margin = new System.Windows.Forms.Padding(0);
			ulIDemand_Max.MaxRatio = 0.9F;
			ulIDemand_Max.Name = "ulIDemand_Max";
			ulIDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulIDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
			ulIDemand_Max.Size = new System.Drawing.Size(318, 23);
			ulIDemand_Max.TabIndex = 2;
			ulIDemand_Max.Text = "Current [A]";
			ulIDemand_Max.Text1 = "";
			ulIDemand_Max.Text2 = "";
			ulIDemand_Max.Text3 = "";
			ulIDemand_Max.Text4 = "";
			ulIDemand_Max.Text5 = null;
			// 
			// ulHeaderPDmd
			// 
			ulHeaderPDmd.AllowNarrowSetWidth = true;
			ulHeaderPDmd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderPDmd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderPDmd.ColCount = 4;
			ulHeaderPDmd.ColHeaderWidth = 106;
			ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderPDmd.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderPDmd.Location = new System.Drawing.Point(355, 52);
			ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			ulHeaderPDmd.Name = "ulHeaderPDmd";
			ulHeaderPDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderPDmd.Size = new System.Drawing.Size(318, 11);
			ulHeaderPDmd.TabIndex = 4;
			ulHeaderPDmd.Text1 = "A";
			ulHeaderPDmd.Text2 = "B";
			ulHeaderPDmd.Text3 = "C";
			ulHeaderPDmd.Text4 = "Total";
			ulHeaderPDmd.Text5 = "";
			// 
			// ulQDemand_Max
			// 
			ulQDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulQDemand_Max.AllowNarrowSetWidth = true;
			ulQDemand_Max.BackColor = System.Drawing.Color.White;
			ulQDemand_Max.BackColor1 = System.Drawing.Color.Empty;
			ulQDemand_Max.BackColor2 = System.Drawing.Color.Empty;
			ulQDemand_Max.BackColor3 = System.Drawing.Color.Empty;
			ulQDemand_Max.BackColor4 = System.Drawing.Color.Empty;
			ulQDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulQDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulQDemand_Max.ColCount = 4;
			ulQDemand_Max.ColHeaderWidth = 106;
			ulQDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulQDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulQDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulQDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulQDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulQDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulQDemand_Max.Location = new System.Drawing.Point(355, 86);
			ulQDemand_Max.Margin = new System.Windows.Forms.Padding(0);
			ulQDemand_Max.MaxRatio = 0.9F;
			ulQDemand_Max.Name = "ulQDemand_Max";
			ulQDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulQDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
			ulQDemand_Max.Size = new System.Drawing.Size(318, 23);
			ulQDemand_Max.TabIndex = 6;
			ulQDemand_Max.Text = "Reactive Power [VAR]";
			ulQDemand_Max.Text1 = "";
			ulQDemand_Max.Text2 = "";
			ulQDemand_Max.Text3 = "";
			ulQDemand_Max.Text4 = "";
			ulQDemand_Max.Text5 = null;
			// 
			// ulHeaderIDmd
			// 
			ulHeaderIDmd.AllowNarrowSetWidth = true;
			ulHeaderIDmd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderIDmd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderIDmd.ColCount = 4;
			ulHeaderIDmd.ColHeaderWidth = 106;
			ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderIDmd.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderIDmd.Location = new System.Drawing.Point(9, 52);
			ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			ulHeaderIDmd.Name = "ulHeaderIDmd";
			ulHeaderIDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderIDmd.Size = new System.Drawing.Size(318, 11);
			ulHeaderIDmd.TabIndex = 1;
			ulHeaderIDmd.Text1 = "A";
			ulHeaderIDmd.Text2 = "B";
			ulHeaderIDmd.Text3 = "C";
			ulHeaderIDmd.Text4 = "Total";
			ulHeaderIDmd.Text5 = "";
			// 
			// ulPDemand_Max
			// 
			ulPDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulPDemand_Max.AllowNarrowSetWidth = true;
			ulPDemand_Max.BackColor = System.Drawing.Color.White;
			ulPDemand_Max.BackColor1 = System.Drawing.Color.Empty;
			ulPDemand_Max.BackColor2 = System.Drawing.Color.Empty;
			ulPDemand_Max.BackColor3 = System.Drawing.Color.Empty;
			ulPDemand_Max.BackColor4 = System.Drawing.Color.Empty;
			ulPDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulPDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulPDemand_Max.ColCount = 4;
			ulPDemand_Max.ColHeaderWidth = 106;
			ulPDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulPDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulPDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulPDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulPDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulPDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulPDemand_Max.Location = new System.Drawing.Point(355, 63);
			ulPDemand_Max.Margin = new System.Windows.Forms.Padding(0);
			ulPDemand_Max.MaxRatio = 0.9F;
			ulPDemand_Max.Name = "ulPDemand_Max";
			ulPDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulPDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
			ulPDemand_Max.Size = new System.Drawing.Size(318, 23);
			ulPDemand_Max.TabIndex = 5;
			ulPDemand_Max.Text = "Active Power [W]";
			ulPDemand_Max.Text1 = "";
			ulPDemand_Max.Text2 = "";
			ulPDemand_Max.Text3 = "";
			ulPDemand_Max.Text4 = "";
			ulPDemand_Max.Text5 = null;
			// 
			// ulSDemand_Max
			// 
			ulSDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulSDemand_Max.AllowNarrowSetWidth = true;
			ulSDemand_Max.BackColor = System.Drawing.Color.White;
			ulSDemand_Max.BackColor1 = System.Drawing.Color.Empty;
			ulSDemand_Max.BackColor2 = System.Drawing.Color.Empty;
			ulSDemand_Max.BackColor3 = System.Drawing.Color.Empty;
			ulSDemand_Max.BackColor4 = System.Drawing.Color.Empty;
			ulSDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulSDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulSDemand_Max.ColCount = 4;
			ulSDemand_Max.ColHeaderWidth = 106;
			ulSDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulSDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulSDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulSDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulSDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulSDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulSDemand_Max.Location = new System.Drawing.Point(355, 109);
			ulSDemand_Max.Margin = new System.Windows.Forms.Padding(0);
			ulSDemand_Max.MaxRatio = 0.9F;
			ulSDemand_Max.Name = "ulSDemand_Max";
			ulSDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 0);
			ulSDemand_Max.Size = new System.Drawing.Size(318, 20);
			ulSDemand_Max.TabIndex = 7;
			ulSDemand_Max.Text = "Apparent Power [VA]";
			ulSDemand_Max.Text1 = "";
			ulSDemand_Max.Text2 = "";
			ulSDemand_Max.Text3 = "";
			ulSDemand_Max.Text4 = "";
			ulSDemand_Max.Text5 = null;
			// 
			// usTitleVLN_Max
			// 
			usTitleVLN_Max.Alignment = System.Drawing.StringAlignment.Near;
			usTitleVLN_Max.Controls.Add(ulHeaderVLLMin);
			usTitleVLN_Max.Controls.Add(ulVLL_Min);
			usTitleVLN_Max.Controls.Add(userShape1);
			usTitleVLN_Max.Controls.Add(ulFreq_Min);
			usTitleVLN_Max.Controls.Add(usSubSwell);
			usTitleVLN_Max.Controls.Add(ulVLNResidual_Min);
			usTitleVLN_Max.Controls.Add(ulHeaderVThd);
			usTitleVLN_Max.Controls.Add(ulHeaderVLNMin);
			usTitleVLN_Max.Controls.Add(userLabelQuintuple6);
			usTitleVLN_Max.Controls.Add(ulVLN_Min);
			usTitleVLN_Max.Controls.Add(ulHeaderVLL);
			usTitleVLN_Max.Controls.Add(ulVLL_Max);
			usTitleVLN_Max.Controls.Add(ulTemp_Max);
			usTitleVLN_Max.Controls.Add(ulVLNResidual_Max);
			usTitleVLN_Max.Controls.Add(ulFreq_Max);
			usTitleVLN_Max.Controls.Add(ulHeaderVLN);
			usTitleVLN_Max.Controls.Add(ulVFundLNThd_Max);
			usTitleVLN_Max.Controls.Add(ulVLNUnbalance_Max);
			usTitleVLN_Max.Controls.Add(ulVLN_Max);
			usTitleVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usTitleVLN_Max.LineAlignment = System.Drawing.StringAlignment.Near;
			usTitleVLN_Max.Location = new System.Drawing.Point(10, 30);
			usTitleVLN_Max.Margin = new System.Windows.Forms.Padding(5);
			usTitleVLN_Max.Name = "usTitleVLN_Max";
			usTitleVLN_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			usTitleVLN_Max.Size = new System.Drawing.Size(336, 523);
			usTitleVLN_Max.TabIndex = 1;
			usTitleVLN_Max.Title = "Voltage";
			// 
			// ulHeaderVLLMin
			// 
			ulHeaderVLLMin.AllowNarrowSetWidth = true;
			ulHeaderVLLMin.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderVLLMin.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.BackColor5 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderVLLMin.ColCount = 4;
			ulHeaderVLLMin.ColHeaderWidth = 106;
			ulHeaderVLLMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderVLLMin.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderVLLMin.Location = new System.Drawing.Point(9, 325);
			ulHeaderVLLMin.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			ulHeaderVLLMin.Name = "ulHeaderVLLMin";
			ulHeaderVLLMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLLMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLLMin.Size = new System.Drawing.Size(318, 11);
			ulHeaderVLLMin.TabIndex = 13;
			ulHeaderVLLMin.Text1 = "AB";
			ulHeaderVLLMin.Text2 = "BC";
			ulHeaderVLLMin.Text3 = "CA";
			ulHeaderVLLMin.Text4 = "Average";
			ulHeaderVLLMin.Text5 = "";
			// 
			// ulVLL_Min
			// 
			ulVLL_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulVLL_Min.AllowNarrowSetWidth = true;
			ulVLL_Min.BackColor = System.Drawing.Color.White;
			ulVLL_Min.BackColor1 = System.Drawing.Color.Empty;
			ulVLL_Min.BackColor2 = System.Drawing.Color.Empty;
			ulVLL_Min.BackColor3 = System.Drawing.Color.Empty;
			ulVLL_Min.BackColor4 = System.Drawing.Color.Empty;
			ulVLL_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulVLL_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLL_Min.ColCount = 4;
			ulVLL_Min.ColHeaderWidth = 106;
			ulVLL_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVLL_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulVLL_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulVLL_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulVLL_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulVLL_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulVLL_Min.Location = new System.Drawing.Point(9, 336);
			ulVLL_Min.Margin = new System.Windows.Forms.Padding(0);
			ulVLL_Min.MaxRatio = 0.9F;
			ulVLL_Min.Name = "ulVLL_Min";
			ulVLL_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVLL_Min.Size = new System.Drawing.Size(318, 23);
			ulVLL_Min.TabIndex = 14;
			ulVLL_Min.Text = "Voltage L-L [V]";
			ulVLL_Min.Text1 = "";
			ulVLL_Min.Text2 = "";
			ulVLL_Min.Text3 = "";
			ulVLL_Min.Text4 = "";
			ulVLL_Min.Text5 = null;
			// 
			// userShape1
			// 
			userShape1.Alignment = System.Drawing.StringAlignment.Near;
			userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			userShape1.BorderCorner = 0;
			userShape1.CustomObject = null;
			userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			userShape1.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			userShape1.Location = new System.Drawing.Point(9, 306);
			userShape1.Margin = new System.Windows.Forms.Padding(5, 7, 5, 0);
			userShape1.Name = "userShape1";
			userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			userShape1.Size = new System.Drawing.Size(318, 15);
			userShape1.TabIndex = 12;
			userShape1.Text = "Voltage Min";
			userShape1.UseGraphicPath = true;
			// 
			// ulFreq_Min
			// 
			ulFreq_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulFreq_Min.AllowNarrowSetWidth = true;
			ulFreq_Min.BackColor = System.Drawing.Color.White;
			ulFreq_Min.BackColor1 = System.Drawing.Color.Empty;
			ulFreq_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Min.ColCount = 4;
			ulFreq_Min.ColHeaderWidth = 106;
			ulFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulFreq_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulFreq_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulFreq_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulFreq_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulFreq_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulFreq_Min.Location = new System.Drawing.Point(9, 437);
			ulFreq_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulFreq_Min.MaxRatio = 0.9F;
			ulFreq_Min.Name = "ulFreq_Min";
			ulFreq_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulFreq_Min.Size = new System.Drawing.Size(318, 23);
			ulFreq_Min.TabIndex = 18;
			ulFreq_Min.Text = "Frequency [Hz]";
			ulFreq_Min.Text1 = "";
			ulFreq_Min.Text2 = "";
			ulFreq_Min.Text3 = "";
			ulFreq_Min.Text4 = "";
			ulFreq_Min.Text5 = null;
			// 
			// usSubSwell
			// 
			usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
			usSubSwell.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			usSubSwell.BorderCorner = 0;
			usSubSwell.CustomObject = null;
			usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			usSubSwell.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			usSubSwell.Location = new System.Drawing.Point(9, 33);
			usSubSwell.Margin = new System.Windows.Forms.Padding(5, 5, 5, 0);
			usSubSwell.Name = "usSubSwell";
			usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
			usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			usSubSwell.Size = new System.Drawing.Size(318, 15);
			usSubSwell.TabIndex = 0;
			usSubSwell.Text = "Voltage Max";
			usSubSwell.UseGraphicPath = true;
			// 
			// ulVLNResidual_Min
			// 
			ulVLNResidual_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulVLNResidual_Min.AllowNarrowSetWidth = true;
			ulVLNResidual_Min.BackColor = System.Drawing.Color.White;
			ulVLNResidual_Min.BackColor1 = System.Drawing.Color.Empty;
			ulVLNResidual_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Min.ColCount = 4;
			ulVLNResidual_Min.ColHeaderWidth = 106;
			ulVLNResidual_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVLNResidual_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulVLNResidual_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulVLNResidual_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulVLNResidual_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulVLNResidual_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulVLNResidual_Min.Location = new System.Drawing.Point(9, 407);
			ulVLNResidual_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulVLNResidual_Min.MaxRatio = 0.9F;
			ulVLNResidual_Min.Name = "ulVLNResidual_Min";
			ulVLNResidual_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVLNResidual_Min.Size = new System.Drawing.Size(318, 23);
			ulVLNResidual_Min.TabIndex = 17;
			ulVLNResidual_Min.Text = "Residual Voltage [V]";
			ulVLNResidual_Min.Text1 = "";
			ulVLNResidual_Min.Text2 = "";
			ulVLNResidual_Min.Text3 = "";
			ulVLNResidual_Min.Text4 = "";
			ulVLNResidual_Min.Text5 = null;
			// 
			// ulHeaderVThd
			// 
			ulHeaderVThd.AllowNarrowSetWidth = true;
			ulHeaderVThd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderVThd.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderVThd.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderVThd.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderVThd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderVThd.BackColor5 = System.Drawing.Color.Gray;
			ulHeaderVThd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderVThd.ColCount = 4;
			ulHeaderVThd.ColHeaderWidth = 106;
			ulHeaderVThd.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderVThd.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderVThd.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderVThd.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderVThd.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderVThd.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderVThd.Location = new System.Drawing.Point(9, 134);
			ulHeaderVThd.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			ulHeaderVThd.Name = "ulHeaderVThd";
			ulHeaderVThd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVThd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVThd.Size = new System.Drawing.Size(318, 11);
			ulHeaderVThd.TabIndex = 5;
			ulHeaderVThd.Text1 = "A";
			ulHeaderVThd.Text2 = "B";
			ulHeaderVThd.Text3 = "C";
			ulHeaderVThd.Text4 = "";
			ulHeaderVThd.Text5 = "Residual";
			// 
			// ulHeaderVLNMin
			// 
			ulHeaderVLNMin.AllowNarrowSetWidth = true;
			ulHeaderVLNMin.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderVLNMin.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.BackColor5 = System.Drawing.Color.Gray;
			ulHeaderVLNMin.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderVLNMin.ColCount = 4;
			ulHeaderVLNMin.ColHeaderWidth = 106;
			ulHeaderVLNMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderVLNMin.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderVLNMin.Location = new System.Drawing.Point(9, 366);
			ulHeaderVLNMin.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			ulHeaderVLNMin.Name = "ulHeaderVLNMin";
			ulHeaderVLNMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLNMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLNMin.Size = new System.Drawing.Size(318, 11);
			ulHeaderVLNMin.TabIndex = 15;
			ulHeaderVLNMin.Text1 = "A";
			ulHeaderVLNMin.Text2 = "B";
			ulHeaderVLNMin.Text3 = "C";
			ulHeaderVLNMin.Text4 = "Average";
			ulHeaderVLNMin.Text5 = "Residual";
			// 
			// userLabelQuintuple6
			// 
			userLabelQuintuple6.AllowNarrowSetWidth = true;
			userLabelQuintuple6.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple6.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple6.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple6.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
			userLabelQuintuple6.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			userLabelQuintuple6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			userLabelQuintuple6.ColCount = 4;
			userLabelQuintuple6.ColHeaderWidth = 106;
			userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
			userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor5 = System.Drawing.Color.Empty;
			userLabelQuintuple6.Location = new System.Drawing.Point(9, 175);
			userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
			userLabelQuintuple6.Name = "userLabelQuintuple6";
			userLabelQuintuple6.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple6.Size = new System.Drawing.Size(318, 11);
			userLabelQuintuple6.TabIndex = 7;
			userLabelQuintuple6.Text1 = "L-N";
			userLabelQuintuple6.Text2 = "L-L";
			userLabelQuintuple6.Text3 = "U0";
			userLabelQuintuple6.Text4 = "U2";
			userLabelQuintuple6.Text5 = null;
			// 
			// ulVLN_Min
			// 
			ulVLN_Min.Alignment = System.Drawing.StringAlignment.Far;
			ulVLN_Min.AllowNarrowSetWidth = true;
			ulVLN_Min.BackColor = System.Drawing.Color.White;
			ulVLN_Min.BackColor1 = System.Drawing.Color.Empty;
			ulVLN_Min.BackColor2 = System.Drawing.Color.Empty;
			ulVLN_Min.BackColor3 = System.Drawing.Color.Empty;
			ulVLN_Min.BackColor4 = System.Drawing.Color.Empty;
			ulVLN_Min.BackColor5 = System.Drawing.Color.Empty;
			ulVLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLN_Min.ColCount = 4;
			ulVLN_Min.ColHeaderWidth = 106;
			ulVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVLN_Min.ForeColor1 = System.Drawing.Color.Empty;
			ulVLN_Min.ForeColor2 = System.Drawing.Color.Empty;
			ulVLN_Min.ForeColor3 = System.Drawing.Color.Empty;
			ulVLN_Min.ForeColor4 = System.Drawing.Color.Empty;
			ulVLN_Min.ForeColor5 = System.Drawing.Color.Empty;
			ulVLN_Min.Location = new System.Drawing.Point(9, 377);
			ulVLN_Min.Margin = new System.Windows.Forms.Padding(0);
			ulVLN_Min.MaxRatio = 0.9F;
			ulVLN_Min.Name = "ulVLN_Min";
			ulVLN_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVLN_Min.Size = new System.Drawing.Size(318, 23);
			ulVLN_Min.TabIndex = 16;
			ulVLN_Min.Text = "Voltage L-N [V]";
			ulVLN_Min.Text1 = "";
			ulVLN_Min.Text2 = "";
			ulVLN_Min.Text3 = "";
			ulVLN_Min.Text4 = "";
			ulVLN_Min.Text5 = null;
			// 
			// ulHeaderVLL
			// 
			ulHeaderVLL.AllowNarrowSetWidth = true;
			ulHeaderVLL.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderVLL.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderVLL.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderVLL.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderVLL.BackColor5 = System.Drawing.Color.Empty;
			ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderVLL.ColCount = 4;
			ulHeaderVLL.ColHeaderWidth = 106;
			ulHeaderVLL.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderVLL.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderVLL.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderVLL.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderVLL.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderVLL.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderVLL.Location = new System.Drawing.Point(9, 52);
			ulHeaderVLL.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			ulHeaderVLL.Name = "ulHeaderVLL";
			ulHeaderVLL.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLL.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLL.Size = new System.Drawing.Size(318, 11);
			ulHeaderVLL.TabIndex = 1;
			ulHeaderVLL.Text1 = "AB";
			ulHeaderVLL.Text2 = "BC";
			ulHeaderVLL.Text3 = "CA";
			ulHeaderVLL.Text4 = "Average";
			ulHeaderVLL.Text5 = "";
			// 
			// ulVLL_Max
			// 
			ulVLL_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulVLL_Max.AllowNarrowSetWidth = true;
			ulVLL_Max.BackColor = System.Drawing.Color.White;
			ulVLL_Max.BackColor1 = System.Drawing.Color.Empty;
			ulVLL_Max.BackColor2 = System.Drawing.Color.Empty;
			ulVLL_Max.BackColor3 = System.Drawing.Color.Empty;
			ulVLL_Max.BackColor4 = System.Drawing.Color.Empty;
			ulVLL_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			ulVLL_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLL_Max.ColCount = 4;
			ulVLL_Max.ColHeaderWidth = 106;
			ulVLL_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVLL_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulVLL_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulVLL_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulVLL_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulVLL_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulVLL_Max.Location = new System.Drawing.Point(9, 63);
			ulVLL_Max.Margin = new System.Windows.Forms.Padding(0);
			ulVLL_Max.MaxRatio = 0.9F;
			ulVLL_Max.Name = "ulVLL_Max";
			ulVLL_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVLL_Max.Size = new System.Drawing.Size(318, 23);
			ulVLL_Max.TabIndex = 2;
			ulVLL_Max.Text = "Voltage L-L [V]";
			ulVLL_Max.Text1 = "";
			ulVLL_Max.Text2 = "";
			ulVLL_Max.Text3 = "";
			ulVLL_Max.Text4 = "";
			ulVLL_Max.Text5 = null;
			// 
			// ulTemp_Max
			// 
			ulTemp_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulTemp_Max.AllowNarrowSetWidth = true;
			ulTemp_Max.BackColor = System.Drawing.Color.White;
			ulTemp_Max.BackColor1 = System.Drawing.Color.Empty;
			ulTemp_Max.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulTemp_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulTemp_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulTemp_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulTemp_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulTemp_Max.ColCount = 4;
			ulTemp_Max.ColHeaderWidth = 106;
			ulTemp_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulTemp_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulTemp_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulTemp_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulTemp_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulTemp_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulTemp_Max.Location = new System.Drawing.Point(9, 276);
			ulTemp_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulTemp_Max.MaxRatio = 0.9F;
			ulTemp_Max.Name = "ulTemp_Max";
			ulTemp_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulTemp_Max.Size = new System.Drawing.Size(318, 23);
			ulTemp_Max.TabIndex = 11;
			ulTemp_Max.Text = "Temperature [°C]";
			ulTemp_Max.Text1 = "";
			ulTemp_Max.Text2 = "";
			ulTemp_Max.Text3 = "";
			ulTemp_Max.Text4 = "";
			ulTemp_Max.Text5 = null;
			// 
			// ulVLNResidual_Max
			// 
			ulVLNResidual_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulVLNResidual_Max.AllowNarrowSetWidth = true;
			ulVLNResidual_Max.BackColor = System.Drawing.Color.White;
			ulVLNResidual_Max.BackColor1 = System.Drawing.Color.Empty;
			ulVLNResidual_Max.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNResidual_Max.ColCount = 4;
			ulVLNResidual_Max.ColHeaderWidth = 106;
			ulVLNResidual_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVLNResidual_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulVLNResidual_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulVLNResidual_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulVLNResidual_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulVLNResidual_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulVLNResidual_Max.Location = new System.Drawing.Point(9, 216);
			ulVLNResidual_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulVLNResidual_Max.MaxRatio = 0.9F;
			ulVLNResidual_Max.Name = "ulVLNResidual_Max";
			ulVLNResidual_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVLNResidual_Max.Size = new System.Drawing.Size(318, 23);
			ulVLNResidual_Max.TabIndex = 9;
			ulVLNResidual_Max.Text = "Residual Voltage [V]";
			ulVLNResidual_Max.Text1 = "";
			ulVLNResidual_Max.Text2 = "";
			ulVLNResidual_Max.Text3 = "";
			ulVLNResidual_Max.Text4 = "";
			ulVLNResidual_Max.Text5 = null;
			// 
			// ulFreq_Max
			// 
			ulFreq_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulFreq_Max.AllowNarrowSetWidth = true;
			ulFreq_Max.BackColor = System.Drawing.Color.White;
			ulFreq_Max.BackColor1 = System.Drawing.Color.Empty;
			ulFreq_Max.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulFreq_Max.ColCount = 4;
			ulFreq_Max.ColHeaderWidth = 106;
			ulFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulFreq_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulFreq_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulFreq_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulFreq_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulFreq_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulFreq_Max.Location = new System.Drawing.Point(9, 246);
			ulFreq_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			ulFreq_Max.MaxRatio = 0.9F;
			ulFreq_Max.Name = "ulFreq_Max";
			ulFreq_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulFreq_Max.Size = new System.Drawing.Size(318, 23);
			ulFreq_Max.TabIndex = 10;
			ulFreq_Max.Text = "Frequency [Hz]";
			ulFreq_Max.Text1 = "";
			ulFreq_Max.Text2 = "";
			ulFreq_Max.Text3 = "";
			ulFreq_Max.Text4 = "";
			ulFreq_Max.Text5 = null;
			// 
			// ulHeaderVLN
			// 
			ulHeaderVLN.AllowNarrowSetWidth = true;
			ulHeaderVLN.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			ulHeaderVLN.BackColor1 = System.Drawing.Color.Empty;
			ulHeaderVLN.BackColor2 = System.Drawing.Color.Empty;
			ulHeaderVLN.BackColor3 = System.Drawing.Color.Empty;
			ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
			ulHeaderVLN.BackColor5 = System.Drawing.Color.Gray;
			ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulHeaderVLN.ColCount = 4;
			ulHeaderVLN.ColHeaderWidth = 106;
			ulHeaderVLN.Font = new System.Drawing.Font("Segoe UI", 8F);
			ulHeaderVLN.ForeColor1 = System.Drawing.Color.Empty;
			ulHeaderVLN.ForeColor2 = System.Drawing.Color.Empty;
			ulHeaderVLN.ForeColor3 = System.Drawing.Color.Empty;
			ulHeaderVLN.ForeColor4 = System.Drawing.Color.Empty;
			ulHeaderVLN.ForeColor5 = System.Drawing.Color.Empty;
			ulHeaderVLN.Location = new System.Drawing.Point(9, 93);
			ulHeaderVLN.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			ulHeaderVLN.Name = "ulHeaderVLN";
			ulHeaderVLN.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLN.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			ulHeaderVLN.Size = new System.Drawing.Size(318, 11);
			ulHeaderVLN.TabIndex = 3;
			ulHeaderVLN.Text1 = "A";
			ulHeaderVLN.Text2 = "B";
			ulHeaderVLN.Text3 = "C";
			ulHeaderVLN.Text4 = "Average";
			ulHeaderVLN.Text5 = "Residual";
			// 
			// ulVFundLNThd_Max
			// 
			ulVFundLNThd_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulVFundLNThd_Max.AllowNarrowSetWidth = true;
			ulVFundLNThd_Max.BackColor = System.Drawing.Color.White;
			ulVFundLNThd_Max.BackColor1 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.BackColor2 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.BackColor3 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVFundLNThd_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVFundLNThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVFundLNThd_Max.ColCount = 4;
			ulVFundLNThd_Max.ColHeaderWidth = 106;
			ulVFundLNThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVFundLNThd_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulVFundLNThd_Max.Location = new System.Drawing.Point(9, 145);
			ulVFundLNThd_Max.Margin = new System.Windows.Forms.Padding(0);
			ulVFundLNThd_Max.MaxRatio = 0.9F;
			ulVFundLNThd_Max.Name = "ulVFundLNThd_Max";
			ulVFundLNThd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVFundLNThd_Max.Size = new System.Drawing.Size(318, 23);
			ulVFundLNThd_Max.TabIndex = 6;
			ulVFundLNThd_Max.Text = "Voltage THD [%]";
			ulVFundLNThd_Max.Text1 = "";
			ulVFundLNThd_Max.Text2 = "";
			ulVFundLNThd_Max.Text3 = "";
			ulVFundLNThd_Max.Text4 = "";
			ulVFundLNThd_Max.Text5 = null;
			// 
			// ulVLNUnbalance_Max
			// 
			ulVLNUnbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulVLNUnbalance_Max.AllowNarrowSetWidth = true;
			ulVLNUnbalance_Max.BackColor = System.Drawing.Color.White;
			ulVLNUnbalance_Max.BackColor1 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.BackColor2 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.BackColor3 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.BackColor4 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNUnbalance_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLNUnbalance_Max.ColCount = 4;
			ulVLNUnbalance_Max.ColHeaderWidth = 106;
			ulVLNUnbalance_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVLNUnbalance_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulVLNUnbalance_Max.Location = new System.Drawing.Point(9, 186);
			ulVLNUnbalance_Max.Margin = new System.Windows.Forms.Padding(0);
			ulVLNUnbalance_Max.MaxRatio = 0.9F;
			ulVLNUnbalance_Max.Name = "ulVLNUnbalance_Max";
			ulVLNUnbalance_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVLNUnbalance_Max.Size = new System.Drawing.Size(318, 23);
			ulVLNUnbalance_Max.TabIndex = 8;
			ulVLNUnbalance_Max.Text = "Unbalance [%]";
			ulVLNUnbalance_Max.Text1 = "";
			ulVLNUnbalance_Max.Text2 = "";
			ulVLNUnbalance_Max.Text3 = "";
			ulVLNUnbalance_Max.Text4 = "";
			ulVLNUnbalance_Max.Text5 = null;
			// 
			// ulVLN_Max
			// 
			ulVLN_Max.Alignment = System.Drawing.StringAlignment.Far;
			ulVLN_Max.AllowNarrowSetWidth = true;
			ulVLN_Max.BackColor = System.Drawing.Color.White;
			ulVLN_Max.BackColor1 = System.Drawing.Color.Empty;
			ulVLN_Max.BackColor2 = System.Drawing.Color.Empty;
			ulVLN_Max.BackColor3 = System.Drawing.Color.Empty;
			ulVLN_Max.BackColor4 = System.Drawing.Color.Empty;
			ulVLN_Max.BackColor5 = System.Drawing.Color.Empty;
			ulVLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			ulVLN_Max.ColCount = 4;
			ulVLN_Max.ColHeaderWidth = 106;
			ulVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			ulVLN_Max.ForeColor1 = System.Drawing.Color.Empty;
			ulVLN_Max.ForeColor2 = System.Drawing.Color.Empty;
			ulVLN_Max.ForeColor3 = System.Drawing.Color.Empty;
			ulVLN_Max.ForeColor4 = System.Drawing.Color.Empty;
			ulVLN_Max.ForeColor5 = System.Drawing.Color.Empty;
			ulVLN_Max.Location = new System.Drawing.Point(9, 104);
			ulVLN_Max.Margin = new System.Windows.Forms.Padding(0);
			ulVLN_Max.MaxRatio = 0.9F;
			ulVLN_Max.Name = "ulVLN_Max";
			ulVLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			ulVLN_Max.Size = new System.Drawing.Size(318, 23);
			ulVLN_Max.TabIndex = 4;
			ulVLN_Max.Text = "Voltage L-N [V]";
			ulVLN_Max.Text1 = "";
			ulVLN_Max.Text2 = "";
			ulVLN_Max.Text3 = "";
			ulVLN_Max.Text4 = "";
			ulVLN_Max.Text5 = null;
			// 
			// usTopMax
			// 
			usTopMax.Alignment = System.Drawing.StringAlignment.Near;
			usTopMax.BackColor = System.Drawing.Color.White;
			usTopMax.BorderColor = System.Drawing.Color.White;
			usTopMax.BorderColorAlternative = System.Drawing.Color.White;
			usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
			usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
			usTopMax.Location = new System.Drawing.Point(5, 5);
			usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			usTopMax.Name = "usTopMax";
			usTopMax.Offset = new System.Drawing.Point(13, 0);
			usTopMax.Size = new System.Drawing.Size(1038, 17);
			usTopMax.TabIndex = 0;
			usTopMax.Text = "Accura 3300E Main";
			// 
			// MeasNoVolView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(usDeviceAddress);
			this.Controls.Add(ubClose);
			this.Controls.Add(usRight);
			this.Controls.Add(usLeft);
			this.Controls.Add(userShape3);
			this.Controls.Add(pBottom);
			this.Controls.Add(usTop);
			this.Controls.Add(pMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "MeasNoVolView";
			this.Size = new System.Drawing.Size(1072, 684);
			pMain.ResumeLayout(false);
			pBottom.ResumeLayout(false);
			pAuto.ResumeLayout(false);
			usTitlePower_Max.ResumeLayout(false);
			usTitleCurrent_Max.ResumeLayout(false);
			usTitleOther_Max.ResumeLayout(false);
			usTitleVLN_Max.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
