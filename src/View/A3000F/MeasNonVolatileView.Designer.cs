using LanvoNix.Presentation;

namespace LanvoNix.View.A3000F
{
	partial class MeasNonVolatileView
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pMain = new System.Windows.Forms.Panel();
			this.usTitleVFreq_Min = new LanvoNix.Presentation.UserGroupPanel();
			this.ulFreq_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.usTitleVFreq_Max = new LanvoNix.Presentation.UserGroupPanel();
			this.ulFreq_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userGroupPanel5 = new LanvoNix.Presentation.UserGroupPanel();
			this.ulPfStatus_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderPMin = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulP_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulS_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulPf_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulQ_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userGroupPanel4 = new LanvoNix.Presentation.UserGroupPanel();
			this.ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulP_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulS_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulPf_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulPfStatus_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulQ_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userGroupPanel2 = new LanvoNix.Presentation.UserGroupPanel();
			this.ulHeaderVLLMin = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulVLL_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulVFund_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulVLN_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderFundVMin = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderVLNMin = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userGroupPanel3 = new LanvoNix.Presentation.UserGroupPanel();
			this.ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulVFund_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulVLN_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderFundVMax = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulVLL_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
			this.ulIFund_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderFundIMax = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulI_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.usTitleOther_Max = new LanvoNix.Presentation.UserGroupPanel();
			this.ulIDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulPDemand_Max = new LanvoNix.Presentation.UserLabelQuintuple();
			this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			this.usTitleCurrent_Min = new LanvoNix.Presentation.UserGroupPanel();
			this.ulIFund_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderFundIMin = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeaderIMin = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulI_Min = new LanvoNix.Presentation.UserLabelQuintuple();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
			this.pAuto = new System.Windows.Forms.Panel();
			this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserShape();
			this.usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.userShape3 = new LanvoNix.Presentation.UserShape();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain.SuspendLayout();
			this.usTitleVFreq_Min.SuspendLayout();
			this.usTitleVFreq_Max.SuspendLayout();
			this.userGroupPanel5.SuspendLayout();
			this.userGroupPanel4.SuspendLayout();
			this.userGroupPanel2.SuspendLayout();
			this.userGroupPanel3.SuspendLayout();
			this.userGroupPanel1.SuspendLayout();
			this.usTitleOther_Max.SuspendLayout();
			this.usTitleCurrent_Min.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.pAuto.SuspendLayout();
			this.SuspendLayout();

			// 
			// pMain
			// 
			this.pMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.usTitleVFreq_Min);
			this.pMain.Controls.Add(this.usTitleVFreq_Max);
			this.pMain.Controls.Add(this.userGroupPanel5);
			this.pMain.Controls.Add(this.userGroupPanel4);
			this.pMain.Controls.Add(this.userGroupPanel2);
			this.pMain.Controls.Add(this.userGroupPanel3);
			this.pMain.Controls.Add(this.userGroupPanel1);
			this.pMain.Controls.Add(this.usTitleOther_Max);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Controls.Add(this.usTitleCurrent_Min);
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(12, 61);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(746, 610);
			this.pMain.TabIndex = 8;
			// 
			// usTitleVFreq_Min
			// 
			this.usTitleVFreq_Min.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleVFreq_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
			this.usTitleVFreq_Min.Controls.Add(this.ulFreq_Min);
			this.usTitleVFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleVFreq_Min.ForeColorTitle = System.Drawing.Color.White;
			this.usTitleVFreq_Min.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleVFreq_Min.Location = new System.Drawing.Point(194, 488);
			this.usTitleVFreq_Min.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleVFreq_Min.Name = "usTitleVFreq_Min";
			this.usTitleVFreq_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleVFreq_Min.Size = new System.Drawing.Size(174, 62);
			this.usTitleVFreq_Min.TabIndex = 5;
			this.usTitleVFreq_Min.Title = "Frequency Min";
			// 
			// ulFreq_Min
			// 
			this.ulFreq_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulFreq_Min.AllowNarrowSetWidth = true;
			this.ulFreq_Min.BackColor = System.Drawing.Color.White;
			this.ulFreq_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulFreq_Min.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Min.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Min.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Min.ColCount = 1;
			this.ulFreq_Min.ColHeaderWidth = 102;
			this.ulFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulFreq_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulFreq_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulFreq_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulFreq_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulFreq_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulFreq_Min.Location = new System.Drawing.Point(9, 33);
			this.ulFreq_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.ulFreq_Min.MaxRatio = 0.9F;
			this.ulFreq_Min.Name = "ulFreq_Min";
			this.ulFreq_Min.Size = new System.Drawing.Size(156, 20);
			this.ulFreq_Min.TabIndex = 0;
			this.ulFreq_Min.Text = "Frequency [Hz]";
			this.ulFreq_Min.Text1 = "";
			this.ulFreq_Min.Text2 = "";
			this.ulFreq_Min.Text3 = "";
			this.ulFreq_Min.Text4 = "";
			this.ulFreq_Min.Text5 = null;
			// 
			// usTitleVFreq_Max
			// 
			this.usTitleVFreq_Max.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleVFreq_Max.Controls.Add(this.ulFreq_Max);
			this.usTitleVFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleVFreq_Max.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleVFreq_Max.Location = new System.Drawing.Point(10, 488);
			this.usTitleVFreq_Max.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleVFreq_Max.Name = "usTitleVFreq_Max";
			this.usTitleVFreq_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleVFreq_Max.Size = new System.Drawing.Size(174, 62);
			this.usTitleVFreq_Max.TabIndex = 4;
			this.usTitleVFreq_Max.Title = "Frequency Max";
			// 
			// ulFreq_Max
			// 
			this.ulFreq_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulFreq_Max.AllowNarrowSetWidth = true;
			this.ulFreq_Max.BackColor = System.Drawing.Color.White;
			this.ulFreq_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulFreq_Max.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Max.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Max.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulFreq_Max.ColCount = 1;
			this.ulFreq_Max.ColHeaderWidth = 102;
			this.ulFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulFreq_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulFreq_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulFreq_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulFreq_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulFreq_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulFreq_Max.Location = new System.Drawing.Point(9, 33);
			this.ulFreq_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.ulFreq_Max.MaxRatio = 0.9F;
			this.ulFreq_Max.Name = "ulFreq_Max";
			this.ulFreq_Max.Size = new System.Drawing.Size(157, 20);
			this.ulFreq_Max.TabIndex = 0;
			this.ulFreq_Max.Text = "Frequency [Hz]";
			this.ulFreq_Max.Text1 = "";
			this.ulFreq_Max.Text2 = "";
			this.ulFreq_Max.Text3 = "";
			this.ulFreq_Max.Text4 = "";
			this.ulFreq_Max.Text5 = null;
			// 
			// userGroupPanel5
			// 
			this.userGroupPanel5.Alignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel5.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
			this.userGroupPanel5.Controls.Add(this.ulPfStatus_Min);
			this.userGroupPanel5.Controls.Add(this.ulHeaderPMin);
			this.userGroupPanel5.Controls.Add(this.ulP_Min);
			this.userGroupPanel5.Controls.Add(this.ulS_Min);
			this.userGroupPanel5.Controls.Add(this.ulPf_Min);
			this.userGroupPanel5.Controls.Add(this.ulQ_Min);
			this.userGroupPanel5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userGroupPanel5.ForeColorTitle = System.Drawing.Color.White;
			this.userGroupPanel5.LineAlignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel5.Location = new System.Drawing.Point(378, 313);
			this.userGroupPanel5.Margin = new System.Windows.Forms.Padding(5);
			this.userGroupPanel5.Name = "userGroupPanel5";
			this.userGroupPanel5.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.userGroupPanel5.Size = new System.Drawing.Size(358, 165);
			this.userGroupPanel5.TabIndex = 8;
			this.userGroupPanel5.Title = "Power Min";
			// 
			// ulPfStatus_Min
			// 
			this.ulPfStatus_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulPfStatus_Min.AllowNarrowSetWidth = true;
			this.ulPfStatus_Min.BackColor = System.Drawing.Color.White;
			this.ulPfStatus_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulPfStatus_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulPfStatus_Min.ColCount = 4;
			this.ulPfStatus_Min.ColHeaderWidth = 112;
			this.ulPfStatus_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulPfStatus_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulPfStatus_Min.Location = new System.Drawing.Point(9, 113);
			this.ulPfStatus_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulPfStatus_Min.MaxRatio = 0.9F;
			this.ulPfStatus_Min.Name = "ulPfStatus_Min";
			this.ulPfStatus_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulPfStatus_Min.Size = new System.Drawing.Size(340, 23);
			this.ulPfStatus_Min.TabIndex = 4;
			this.ulPfStatus_Min.Text = "Phase Angle Status";
			this.ulPfStatus_Min.Text1 = "";
			this.ulPfStatus_Min.Text2 = "";
			this.ulPfStatus_Min.Text3 = "";
			this.ulPfStatus_Min.Text4 = "";
			this.ulPfStatus_Min.Text5 = null;
			// 
			// ulHeaderPMin
			// 
			this.ulHeaderPMin.AllowNarrowSetWidth = true;
			this.ulHeaderPMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderPMin.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderPMin.ColCount = 4;
			this.ulHeaderPMin.ColHeaderWidth = 112;
			this.ulHeaderPMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderPMin.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderPMin.Location = new System.Drawing.Point(9, 33);
			this.ulHeaderPMin.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeaderPMin.Name = "ulHeaderPMin";
			this.ulHeaderPMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderPMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderPMin.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderPMin.TabIndex = 0;
			this.ulHeaderPMin.Text1 = "A";
			this.ulHeaderPMin.Text2 = "B";
			this.ulHeaderPMin.Text3 = "C";
			this.ulHeaderPMin.Text4 = "Total";
			this.ulHeaderPMin.Text5 = "";
			// 
			// ulP_Min
			// 
			this.ulP_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulP_Min.AllowNarrowSetWidth = true;
			this.ulP_Min.BackColor = System.Drawing.Color.White;
			this.ulP_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulP_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulP_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulP_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulP_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulP_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulP_Min.ColCount = 4;
			this.ulP_Min.ColHeaderWidth = 112;
			this.ulP_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulP_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulP_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulP_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulP_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulP_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulP_Min.Location = new System.Drawing.Point(9, 44);
			this.ulP_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulP_Min.MaxRatio = 0.9F;
			this.ulP_Min.Name = "ulP_Min";
			this.ulP_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulP_Min.Size = new System.Drawing.Size(340, 23);
			this.ulP_Min.TabIndex = 1;
			this.ulP_Min.Text = "Active Power [W]";
			this.ulP_Min.Text1 = "";
			this.ulP_Min.Text2 = "";
			this.ulP_Min.Text3 = "";
			this.ulP_Min.Text4 = "";
			this.ulP_Min.Text5 = null;
			// 
			// ulS_Min
			// 
			this.ulS_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulS_Min.AllowNarrowSetWidth = true;
			this.ulS_Min.BackColor = System.Drawing.Color.White;
			this.ulS_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulS_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulS_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulS_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulS_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulS_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulS_Min.ColCount = 4;
			this.ulS_Min.ColHeaderWidth = 112;
			this.ulS_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulS_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulS_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulS_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulS_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulS_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulS_Min.Location = new System.Drawing.Point(9, 90);
			this.ulS_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulS_Min.MaxRatio = 0.9F;
			this.ulS_Min.Name = "ulS_Min";
			this.ulS_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulS_Min.Size = new System.Drawing.Size(340, 23);
			this.ulS_Min.TabIndex = 3;
			this.ulS_Min.Text = "Apparent Power [VA]";
			this.ulS_Min.Text1 = "";
			this.ulS_Min.Text2 = "";
			this.ulS_Min.Text3 = "";
			this.ulS_Min.Text4 = "";
			this.ulS_Min.Text5 = null;
			// 
			// ulPf_Min
			// 
			this.ulPf_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulPf_Min.AllowNarrowSetWidth = true;
			this.ulPf_Min.BackColor = System.Drawing.Color.White;
			this.ulPf_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulPf_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulPf_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulPf_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulPf_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulPf_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulPf_Min.ColCount = 4;
			this.ulPf_Min.ColHeaderWidth = 112;
			this.ulPf_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulPf_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulPf_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulPf_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulPf_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulPf_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulPf_Min.Location = new System.Drawing.Point(9, 136);
			this.ulPf_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.ulPf_Min.MaxRatio = 0.9F;
			this.ulPf_Min.Name = "ulPf_Min";
			this.ulPf_Min.Size = new System.Drawing.Size(340, 20);
			this.ulPf_Min.TabIndex = 5;
			this.ulPf_Min.Text = "Power Factor";
			this.ulPf_Min.Text1 = "";
			this.ulPf_Min.Text2 = "";
			this.ulPf_Min.Text3 = "";
			this.ulPf_Min.Text4 = "";
			this.ulPf_Min.Text5 = null;
			// 
			// ulQ_Min
			// 
			this.ulQ_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulQ_Min.AllowNarrowSetWidth = true;
			this.ulQ_Min.BackColor = System.Drawing.Color.White;
			this.ulQ_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulQ_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulQ_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulQ_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulQ_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulQ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulQ_Min.ColCount = 4;
			this.ulQ_Min.ColHeaderWidth = 112;
			this.ulQ_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulQ_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulQ_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulQ_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulQ_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulQ_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulQ_Min.Location = new System.Drawing.Point(9, 67);
			this.ulQ_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulQ_Min.MaxRatio = 0.9F;
			this.ulQ_Min.Name = "ulQ_Min";
			this.ulQ_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulQ_Min.Size = new System.Drawing.Size(340, 23);
			this.ulQ_Min.TabIndex = 2;
			this.ulQ_Min.Text = "Reactive Power [VAR]";
			this.ulQ_Min.Text1 = "";
			this.ulQ_Min.Text2 = "";
			this.ulQ_Min.Text3 = "";
			this.ulQ_Min.Text4 = "";
			this.ulQ_Min.Text5 = null;
			// 
			// userGroupPanel4
			// 
			this.userGroupPanel4.Alignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel4.Controls.Add(this.ulHeaderP);
			this.userGroupPanel4.Controls.Add(this.ulP_Max);
			this.userGroupPanel4.Controls.Add(this.ulS_Max);
			this.userGroupPanel4.Controls.Add(this.ulPf_Max);
			this.userGroupPanel4.Controls.Add(this.ulPfStatus_Max);
			this.userGroupPanel4.Controls.Add(this.ulQ_Max);
			this.userGroupPanel4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userGroupPanel4.LineAlignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel4.Location = new System.Drawing.Point(10, 313);
			this.userGroupPanel4.Margin = new System.Windows.Forms.Padding(5);
			this.userGroupPanel4.Name = "userGroupPanel4";
			this.userGroupPanel4.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.userGroupPanel4.Size = new System.Drawing.Size(358, 165);
			this.userGroupPanel4.TabIndex = 3;
			this.userGroupPanel4.Title = "Power Max";
			// 
			// ulHeaderP
			// 
			this.ulHeaderP.AllowNarrowSetWidth = true;
			this.ulHeaderP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderP.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderP.ColCount = 4;
			this.ulHeaderP.ColHeaderWidth = 112;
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
			this.ulHeaderP.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderP.TabIndex = 0;
			this.ulHeaderP.Text1 = "A";
			this.ulHeaderP.Text2 = "B";
			this.ulHeaderP.Text3 = "C";
			this.ulHeaderP.Text4 = "Total";
			this.ulHeaderP.Text5 = "";
			// 
			// ulP_Max
			// 
			this.ulP_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulP_Max.AllowNarrowSetWidth = true;
			this.ulP_Max.BackColor = System.Drawing.Color.White;
			this.ulP_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulP_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulP_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulP_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulP_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulP_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulP_Max.ColCount = 4;
			this.ulP_Max.ColHeaderWidth = 112;
			this.ulP_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulP_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulP_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulP_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulP_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulP_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulP_Max.Location = new System.Drawing.Point(9, 44);
			this.ulP_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulP_Max.MaxRatio = 0.9F;
			this.ulP_Max.Name = "ulP_Max";
			this.ulP_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulP_Max.Size = new System.Drawing.Size(340, 23);
			this.ulP_Max.TabIndex = 1;
			this.ulP_Max.Text = "Active Power [W]";
			this.ulP_Max.Text1 = "";
			this.ulP_Max.Text2 = "";
			this.ulP_Max.Text3 = "";
			this.ulP_Max.Text4 = "";
			this.ulP_Max.Text5 = null;
			// 
			// ulS_Max
			// 
			this.ulS_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulS_Max.AllowNarrowSetWidth = true;
			this.ulS_Max.BackColor = System.Drawing.Color.White;
			this.ulS_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulS_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulS_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulS_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulS_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulS_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulS_Max.ColCount = 4;
			this.ulS_Max.ColHeaderWidth = 112;
			this.ulS_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulS_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulS_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulS_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulS_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulS_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulS_Max.Location = new System.Drawing.Point(9, 90);
			this.ulS_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulS_Max.MaxRatio = 0.9F;
			this.ulS_Max.Name = "ulS_Max";
			this.ulS_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulS_Max.Size = new System.Drawing.Size(340, 23);
			this.ulS_Max.TabIndex = 3;
			this.ulS_Max.Text = "Apparent Power [VA]";
			this.ulS_Max.Text1 = "";
			this.ulS_Max.Text2 = "";
			this.ulS_Max.Text3 = "";
			this.ulS_Max.Text4 = "";
			this.ulS_Max.Text5 = null;
			// 
			// ulPf_Max
			// 
			this.ulPf_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulPf_Max.AllowNarrowSetWidth = true;
			this.ulPf_Max.BackColor = System.Drawing.Color.White;
			this.ulPf_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulPf_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulPf_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulPf_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulPf_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulPf_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulPf_Max.ColCount = 4;
			this.ulPf_Max.ColHeaderWidth = 112;
			this.ulPf_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulPf_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulPf_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulPf_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulPf_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulPf_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulPf_Max.Location = new System.Drawing.Point(9, 136);
			this.ulPf_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulPf_Max.MaxRatio = 0.9F;
			this.ulPf_Max.Name = "ulPf_Max";
			this.ulPf_Max.Size = new System.Drawing.Size(340, 20);
			this.ulPf_Max.TabIndex = 5;
			this.ulPf_Max.Text = "Power Factor";
			this.ulPf_Max.Text1 = "";
			this.ulPf_Max.Text2 = "";
			this.ulPf_Max.Text3 = "";
			this.ulPf_Max.Text4 = "";
			this.ulPf_Max.Text5 = null;
			// 
			// ulPfStatus_Max
			// 
			this.ulPfStatus_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulPfStatus_Max.AllowNarrowSetWidth = true;
			this.ulPfStatus_Max.BackColor = System.Drawing.Color.White;
			this.ulPfStatus_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulPfStatus_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulPfStatus_Max.ColCount = 4;
			this.ulPfStatus_Max.ColHeaderWidth = 112;
			this.ulPfStatus_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulPfStatus_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulPfStatus_Max.Location = new System.Drawing.Point(9, 113);
			this.ulPfStatus_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulPfStatus_Max.MaxRatio = 0.9F;
			this.ulPfStatus_Max.Name = "ulPfStatus_Max";
			this.ulPfStatus_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulPfStatus_Max.Size = new System.Drawing.Size(340, 23);
			this.ulPfStatus_Max.TabIndex = 4;
			this.ulPfStatus_Max.Text = "Phase Angle Status";
			this.ulPfStatus_Max.Text1 = "";
			this.ulPfStatus_Max.Text2 = "";
			this.ulPfStatus_Max.Text3 = "";
			this.ulPfStatus_Max.Text4 = "";
			this.ulPfStatus_Max.Text5 = null;
			// 
			// ulQ_Max
			// 
			this.ulQ_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulQ_Max.AllowNarrowSetWidth = true;
			this.ulQ_Max.BackColor = System.Drawing.Color.White;
			this.ulQ_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulQ_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulQ_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulQ_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulQ_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulQ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulQ_Max.ColCount = 4;
			this.ulQ_Max.ColHeaderWidth = 112;
			this.ulQ_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulQ_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulQ_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulQ_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulQ_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulQ_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulQ_Max.Location = new System.Drawing.Point(9, 67);
			this.ulQ_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulQ_Max.MaxRatio = 0.9F;
			this.ulQ_Max.Name = "ulQ_Max";
			this.ulQ_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulQ_Max.Size = new System.Drawing.Size(340, 23);
			this.ulQ_Max.TabIndex = 2;
			this.ulQ_Max.Text = "Reactive Power [VAR]";
			this.ulQ_Max.Text1 = "";
			this.ulQ_Max.Text2 = "";
			this.ulQ_Max.Text3 = "";
			this.ulQ_Max.Text4 = "";
			this.ulQ_Max.Text5 = null;
			// 
			// userGroupPanel2
			// 
			this.userGroupPanel2.Alignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel2.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
			this.userGroupPanel2.Controls.Add(this.ulHeaderVLLMin);
			this.userGroupPanel2.Controls.Add(this.ulVLL_Min);
			this.userGroupPanel2.Controls.Add(this.ulVFund_Min);
			this.userGroupPanel2.Controls.Add(this.ulVLN_Min);
			this.userGroupPanel2.Controls.Add(this.ulHeaderFundVMin);
			this.userGroupPanel2.Controls.Add(this.ulHeaderVLNMin);
			this.userGroupPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userGroupPanel2.ForeColorTitle = System.Drawing.Color.White;
			this.userGroupPanel2.LineAlignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel2.Location = new System.Drawing.Point(378, 30);
			this.userGroupPanel2.Margin = new System.Windows.Forms.Padding(5);
			this.userGroupPanel2.Name = "userGroupPanel2";
			this.userGroupPanel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.userGroupPanel2.Size = new System.Drawing.Size(358, 152);
			this.userGroupPanel2.TabIndex = 6;
			this.userGroupPanel2.Title = "Voltage Min";
			// 
			// ulHeaderVLLMin
			// 
			this.ulHeaderVLLMin.AllowNarrowSetWidth = true;
			this.ulHeaderVLLMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderVLLMin.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderVLLMin.ColCount = 4;
			this.ulHeaderVLLMin.ColHeaderWidth = 112;
			this.ulHeaderVLLMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderVLLMin.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderVLLMin.Location = new System.Drawing.Point(9, 33);
			this.ulHeaderVLLMin.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulHeaderVLLMin.Name = "ulHeaderVLLMin";
			this.ulHeaderVLLMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderVLLMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderVLLMin.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderVLLMin.TabIndex = 0;
			this.ulHeaderVLLMin.Text1 = "AB";
			this.ulHeaderVLLMin.Text2 = "BC";
			this.ulHeaderVLLMin.Text3 = "CA";
			this.ulHeaderVLLMin.Text4 = "Average";
			this.ulHeaderVLLMin.Text5 = "";
			// 
			// ulVLL_Min
			// 
			this.ulVLL_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulVLL_Min.AllowNarrowSetWidth = true;
			this.ulVLL_Min.BackColor = System.Drawing.Color.White;
			this.ulVLL_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulVLL_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulVLL_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulVLL_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulVLL_Min.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulVLL_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulVLL_Min.ColCount = 4;
			this.ulVLL_Min.ColHeaderWidth = 112;
			this.ulVLL_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulVLL_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulVLL_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulVLL_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulVLL_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulVLL_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulVLL_Min.Location = new System.Drawing.Point(9, 44);
			this.ulVLL_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulVLL_Min.MaxRatio = 0.9F;
			this.ulVLL_Min.Name = "ulVLL_Min";
			this.ulVLL_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulVLL_Min.Size = new System.Drawing.Size(340, 23);
			this.ulVLL_Min.TabIndex = 1;
			this.ulVLL_Min.Text = "Voltage L-L [V]";
			this.ulVLL_Min.Text1 = "";
			this.ulVLL_Min.Text2 = "";
			this.ulVLL_Min.Text3 = "";
			this.ulVLL_Min.Text4 = "";
			this.ulVLL_Min.Text5 = null;
			// 
			// ulVFund_Min
			// 
			this.ulVFund_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulVFund_Min.AllowNarrowSetWidth = true;
			this.ulVFund_Min.BackColor = System.Drawing.Color.White;
			this.ulVFund_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulVFund_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulVFund_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulVFund_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulVFund_Min.BackColor5 = System.Drawing.Color.Empty;
			this.ulVFund_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulVFund_Min.ColCount = 4;
			this.ulVFund_Min.ColHeaderWidth = 112;
			this.ulVFund_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulVFund_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulVFund_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulVFund_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulVFund_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulVFund_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulVFund_Min.Location = new System.Drawing.Point(9, 123);
			this.ulVFund_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulVFund_Min.MaxRatio = 0.9F;
			this.ulVFund_Min.Name = "ulVFund_Min";
			this.ulVFund_Min.Size = new System.Drawing.Size(340, 20);
			this.ulVFund_Min.TabIndex = 5;
			this.ulVFund_Min.Text = "Fund. Voltage [V]";
			this.ulVFund_Min.Text1 = "";
			this.ulVFund_Min.Text2 = "";
			this.ulVFund_Min.Text3 = "";
			this.ulVFund_Min.Text4 = "";
			this.ulVFund_Min.Text5 = null;
			// 
			// ulVLN_Min
			// 
			this.ulVLN_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulVLN_Min.AllowNarrowSetWidth = true;
			this.ulVLN_Min.BackColor = System.Drawing.Color.White;
			this.ulVLN_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulVLN_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulVLN_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulVLN_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulVLN_Min.BackColor5 = System.Drawing.Color.Empty;
			this.ulVLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulVLN_Min.ColCount = 4;
			this.ulVLN_Min.ColHeaderWidth = 112;
			this.ulVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulVLN_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulVLN_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulVLN_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulVLN_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulVLN_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulVLN_Min.Location = new System.Drawing.Point(9, 85);
			this.ulVLN_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulVLN_Min.MaxRatio = 0.9F;
			this.ulVLN_Min.Name = "ulVLN_Min";
			this.ulVLN_Min.Size = new System.Drawing.Size(340, 20);
			this.ulVLN_Min.TabIndex = 3;
			this.ulVLN_Min.Text = "Voltage L-N [V]";
			this.ulVLN_Min.Text1 = "";
			this.ulVLN_Min.Text2 = "";
			this.ulVLN_Min.Text3 = "";
			this.ulVLN_Min.Text4 = "";
			this.ulVLN_Min.Text5 = null;
			// 
			// ulHeaderFundVMin
			// 
			this.ulHeaderFundVMin.AllowNarrowSetWidth = true;
			this.ulHeaderFundVMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderFundVMin.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderFundVMin.ColCount = 4;
			this.ulHeaderFundVMin.ColHeaderWidth = 112;
			this.ulHeaderFundVMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderFundVMin.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMin.Location = new System.Drawing.Point(9, 112);
			this.ulHeaderFundVMin.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			this.ulHeaderFundVMin.Name = "ulHeaderFundVMin";
			this.ulHeaderFundVMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundVMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundVMin.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderFundVMin.TabIndex = 4;
			this.ulHeaderFundVMin.Text1 = "A";
			this.ulHeaderFundVMin.Text2 = "B";
			this.ulHeaderFundVMin.Text3 = "C";
			this.ulHeaderFundVMin.Text4 = "Average";
			this.ulHeaderFundVMin.Text5 = "Residual";
			// 
			// ulHeaderVLNMin
			// 
			this.ulHeaderVLNMin.AllowNarrowSetWidth = true;
			this.ulHeaderVLNMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderVLNMin.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderVLNMin.ColCount = 4;
			this.ulHeaderVLNMin.ColHeaderWidth = 112;
			this.ulHeaderVLNMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderVLNMin.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderVLNMin.Location = new System.Drawing.Point(9, 74);
			this.ulHeaderVLNMin.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			this.ulHeaderVLNMin.Name = "ulHeaderVLNMin";
			this.ulHeaderVLNMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderVLNMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderVLNMin.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderVLNMin.TabIndex = 2;
			this.ulHeaderVLNMin.Text1 = "A";
			this.ulHeaderVLNMin.Text2 = "B";
			this.ulHeaderVLNMin.Text3 = "C";
			this.ulHeaderVLNMin.Text4 = "Average";
			this.ulHeaderVLNMin.Text5 = "Residual";
			// 
			// userGroupPanel3
			// 
			this.userGroupPanel3.Alignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel3.Controls.Add(this.ulHeaderVLL);
			this.userGroupPanel3.Controls.Add(this.ulVFund_Max);
			this.userGroupPanel3.Controls.Add(this.ulVLN_Max);
			this.userGroupPanel3.Controls.Add(this.ulHeaderFundVMax);
			this.userGroupPanel3.Controls.Add(this.ulHeaderVLN);
			this.userGroupPanel3.Controls.Add(this.ulVLL_Max);
			this.userGroupPanel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userGroupPanel3.LineAlignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel3.Location = new System.Drawing.Point(10, 30);
			this.userGroupPanel3.Margin = new System.Windows.Forms.Padding(5);
			this.userGroupPanel3.Name = "userGroupPanel3";
			this.userGroupPanel3.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.userGroupPanel3.Size = new System.Drawing.Size(358, 152);
			this.userGroupPanel3.TabIndex = 1;
			this.userGroupPanel3.Title = "Voltage Max";
			// 
			// ulHeaderVLL
			// 
			this.ulHeaderVLL.AllowNarrowSetWidth = true;
			this.ulHeaderVLL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderVLL.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderVLL.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderVLL.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderVLL.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderVLL.ColCount = 4;
			this.ulHeaderVLL.ColHeaderWidth = 112;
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
			this.ulHeaderVLL.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderVLL.TabIndex = 0;
			this.ulHeaderVLL.Text1 = "AB";
			this.ulHeaderVLL.Text2 = "BC";
			this.ulHeaderVLL.Text3 = "CA";
			this.ulHeaderVLL.Text4 = "Average";
			this.ulHeaderVLL.Text5 = "";
			// 
			// ulVFund_Max
			// 
			this.ulVFund_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulVFund_Max.AllowNarrowSetWidth = true;
			this.ulVFund_Max.BackColor = System.Drawing.Color.White;
			this.ulVFund_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulVFund_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulVFund_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulVFund_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulVFund_Max.BackColor5 = System.Drawing.Color.Empty;
			this.ulVFund_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulVFund_Max.ColCount = 4;
			this.ulVFund_Max.ColHeaderWidth = 112;
			this.ulVFund_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulVFund_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulVFund_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulVFund_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulVFund_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulVFund_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulVFund_Max.Location = new System.Drawing.Point(9, 123);
			this.ulVFund_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulVFund_Max.MaxRatio = 0.9F;
			this.ulVFund_Max.Name = "ulVFund_Max";
			this.ulVFund_Max.Size = new System.Drawing.Size(340, 20);
			this.ulVFund_Max.TabIndex = 5;
			this.ulVFund_Max.Text = "Fund. Voltage [V]";
			this.ulVFund_Max.Text1 = "";
			this.ulVFund_Max.Text2 = "";
			this.ulVFund_Max.Text3 = "";
			this.ulVFund_Max.Text4 = "";
			this.ulVFund_Max.Text5 = null;
			// 
			// ulVLN_Max
			// 
			this.ulVLN_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulVLN_Max.AllowNarrowSetWidth = true;
			this.ulVLN_Max.BackColor = System.Drawing.Color.White;
			this.ulVLN_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulVLN_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulVLN_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulVLN_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulVLN_Max.BackColor5 = System.Drawing.Color.Empty;
			this.ulVLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulVLN_Max.ColCount = 4;
			this.ulVLN_Max.ColHeaderWidth = 112;
			this.ulVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulVLN_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulVLN_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulVLN_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulVLN_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulVLN_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulVLN_Max.Location = new System.Drawing.Point(9, 85);
			this.ulVLN_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulVLN_Max.MaxRatio = 0.9F;
			this.ulVLN_Max.Name = "ulVLN_Max";
			this.ulVLN_Max.Size = new System.Drawing.Size(340, 20);
			this.ulVLN_Max.TabIndex = 3;
			this.ulVLN_Max.Text = "Voltage L-N [V]";
			this.ulVLN_Max.Text1 = "";
			this.ulVLN_Max.Text2 = "";
			this.ulVLN_Max.Text3 = "";
			this.ulVLN_Max.Text4 = "";
			this.ulVLN_Max.Text5 = null;
			// 
			// ulHeaderFundVMax
			// 
			this.ulHeaderFundVMax.AllowNarrowSetWidth = true;
			this.ulHeaderFundVMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderFundVMax.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderFundVMax.ColCount = 4;
			this.ulHeaderFundVMax.ColHeaderWidth = 112;
			this.ulHeaderFundVMax.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderFundVMax.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundVMax.Location = new System.Drawing.Point(9, 112);
			this.ulHeaderFundVMax.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			this.ulHeaderFundVMax.Name = "ulHeaderFundVMax";
			this.ulHeaderFundVMax.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundVMax.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundVMax.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderFundVMax.TabIndex = 4;
			this.ulHeaderFundVMax.Text1 = "A";
			this.ulHeaderFundVMax.Text2 = "B";
			this.ulHeaderFundVMax.Text3 = "C";
			this.ulHeaderFundVMax.Text4 = "Average";
			this.ulHeaderFundVMax.Text5 = "Residual";
			// 
			// ulHeaderVLN
			// 
			this.ulHeaderVLN.AllowNarrowSetWidth = true;
			this.ulHeaderVLN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderVLN.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderVLN.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderVLN.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderVLN.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderVLN.ColCount = 4;
			this.ulHeaderVLN.ColHeaderWidth = 112;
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
			this.ulHeaderVLN.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderVLN.TabIndex = 2;
			this.ulHeaderVLN.Text1 = "A";
			this.ulHeaderVLN.Text2 = "B";
			this.ulHeaderVLN.Text3 = "C";
			this.ulHeaderVLN.Text4 = "Average";
			this.ulHeaderVLN.Text5 = "Residual";
			// 
			// ulVLL_Max
			// 
			this.ulVLL_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulVLL_Max.AllowNarrowSetWidth = true;
			this.ulVLL_Max.BackColor = System.Drawing.Color.White;
			this.ulVLL_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulVLL_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulVLL_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulVLL_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulVLL_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulVLL_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulVLL_Max.ColCount = 4;
			this.ulVLL_Max.ColHeaderWidth = 112;
			this.ulVLL_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulVLL_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulVLL_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulVLL_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulVLL_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulVLL_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulVLL_Max.Location = new System.Drawing.Point(9, 44);
			this.ulVLL_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulVLL_Max.MaxRatio = 0.9F;
			this.ulVLL_Max.Name = "ulVLL_Max";
			this.ulVLL_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulVLL_Max.Size = new System.Drawing.Size(340, 23);
			this.ulVLL_Max.TabIndex = 1;
			this.ulVLL_Max.Text = "Voltage L-L [V]";
			this.ulVLL_Max.Text1 = "";
			this.ulVLL_Max.Text2 = "";
			this.ulVLL_Max.Text3 = "";
			this.ulVLL_Max.Text4 = "";
			this.ulVLL_Max.Text5 = null;
			// 
			// userGroupPanel1
			// 
			this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel1.Controls.Add(this.ulIFund_Max);
			this.userGroupPanel1.Controls.Add(this.ulHeaderFundIMax);
			this.userGroupPanel1.Controls.Add(this.ulHeaderI);
			this.userGroupPanel1.Controls.Add(this.ulI_Max);
			this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
			this.userGroupPanel1.Location = new System.Drawing.Point(10, 192);
			this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
			this.userGroupPanel1.Name = "userGroupPanel1";
			this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.userGroupPanel1.Size = new System.Drawing.Size(358, 111);
			this.userGroupPanel1.TabIndex = 2;
			this.userGroupPanel1.Title = "Current Max";
			// 
			// ulIFund_Max
			// 
			this.ulIFund_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulIFund_Max.AllowNarrowSetWidth = true;
			this.ulIFund_Max.BackColor = System.Drawing.Color.White;
			this.ulIFund_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulIFund_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulIFund_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulIFund_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulIFund_Max.BackColor5 = System.Drawing.Color.Empty;
			this.ulIFund_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulIFund_Max.ColCount = 4;
			this.ulIFund_Max.ColHeaderWidth = 112;
			this.ulIFund_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulIFund_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulIFund_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulIFund_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulIFund_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulIFund_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulIFund_Max.Location = new System.Drawing.Point(9, 82);
			this.ulIFund_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulIFund_Max.MaxRatio = 0.9F;
			this.ulIFund_Max.Name = "ulIFund_Max";
			this.ulIFund_Max.Size = new System.Drawing.Size(340, 20);
			this.ulIFund_Max.TabIndex = 3;
			this.ulIFund_Max.Text = "Fund. Current [A]";
			this.ulIFund_Max.Text1 = "";
			this.ulIFund_Max.Text2 = "";
			this.ulIFund_Max.Text3 = "";
			this.ulIFund_Max.Text4 = "";
			this.ulIFund_Max.Text5 = null;
			// 
			// ulHeaderFundIMax
			// 
			this.ulHeaderFundIMax.AllowNarrowSetWidth = true;
			this.ulHeaderFundIMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderFundIMax.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderFundIMax.ColCount = 4;
			this.ulHeaderFundIMax.ColHeaderWidth = 112;
			this.ulHeaderFundIMax.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderFundIMax.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMax.Location = new System.Drawing.Point(9, 71);
			this.ulHeaderFundIMax.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			this.ulHeaderFundIMax.Name = "ulHeaderFundIMax";
			this.ulHeaderFundIMax.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundIMax.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundIMax.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderFundIMax.TabIndex = 2;
			this.ulHeaderFundIMax.Text1 = "A";
			this.ulHeaderFundIMax.Text2 = "B";
			this.ulHeaderFundIMax.Text3 = "C";
			this.ulHeaderFundIMax.Text4 = "Average";
			this.ulHeaderFundIMax.Text5 = "Residual";
			// 
			// ulHeaderI
			// 
			this.ulHeaderI.AllowNarrowSetWidth = true;
			this.ulHeaderI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderI.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderI.ColCount = 4;
			this.ulHeaderI.ColHeaderWidth = 112;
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
			this.ulHeaderI.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderI.TabIndex = 0;
			this.ulHeaderI.Text1 = "A";
			this.ulHeaderI.Text2 = "B";
			this.ulHeaderI.Text3 = "C";
			this.ulHeaderI.Text4 = "Average";
			this.ulHeaderI.Text5 = "Residual";
			// 
			// ulI_Max
			// 
			this.ulI_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulI_Max.AllowNarrowSetWidth = true;
			this.ulI_Max.BackColor = System.Drawing.Color.White;
			this.ulI_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulI_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulI_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulI_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulI_Max.BackColor5 = System.Drawing.Color.Empty;
			this.ulI_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulI_Max.ColCount = 4;
			this.ulI_Max.ColHeaderWidth = 112;
			this.ulI_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulI_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulI_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulI_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulI_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulI_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulI_Max.Location = new System.Drawing.Point(9, 44);
			this.ulI_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulI_Max.MaxRatio = 0.9F;
			this.ulI_Max.Name = "ulI_Max";
			this.ulI_Max.Size = new System.Drawing.Size(340, 20);
			this.ulI_Max.TabIndex = 1;
			this.ulI_Max.Text = "Current [A]";
			this.ulI_Max.Text1 = "";
			this.ulI_Max.Text2 = "";
			this.ulI_Max.Text3 = "";
			this.ulI_Max.Text4 = "";
			this.ulI_Max.Text5 = null;
			// 
			// usTitleOther_Max
			// 
			this.usTitleOther_Max.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleOther_Max.Controls.Add(this.ulIDemand_Max);
			this.usTitleOther_Max.Controls.Add(this.ulHeaderPDmd);
			this.usTitleOther_Max.Controls.Add(this.ulHeaderIDmd);
			this.usTitleOther_Max.Controls.Add(this.ulPDemand_Max);
			this.usTitleOther_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleOther_Max.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleOther_Max.Location = new System.Drawing.Point(378, 488);
			this.usTitleOther_Max.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleOther_Max.Name = "usTitleOther_Max";
			this.usTitleOther_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleOther_Max.Size = new System.Drawing.Size(358, 111);
			this.usTitleOther_Max.TabIndex = 9;
			this.usTitleOther_Max.Title = "Demand Peak";
			// 
			// ulIDemand_Max
			// 
			this.ulIDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulIDemand_Max.AllowNarrowSetWidth = true;
			this.ulIDemand_Max.BackColor = System.Drawing.Color.White;
			this.ulIDemand_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulIDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulIDemand_Max.ColCount = 4;
			this.ulIDemand_Max.ColHeaderWidth = 112;
			this.ulIDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulIDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulIDemand_Max.IsSplit = true;
			this.ulIDemand_Max.Location = new System.Drawing.Point(9, 44);
			this.ulIDemand_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulIDemand_Max.MaxRatio = 0.9F;
			this.ulIDemand_Max.Name = "ulIDemand_Max";
			this.ulIDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulIDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
			this.ulIDemand_Max.Size = new System.Drawing.Size(340, 23);
			this.ulIDemand_Max.TabIndex = 1;
			this.ulIDemand_Max.Text = "Peak Demand_Current_[A]";
			this.ulIDemand_Max.Text1 = "";
			this.ulIDemand_Max.Text2 = "";
			this.ulIDemand_Max.Text3 = "";
			this.ulIDemand_Max.Text4 = "";
			this.ulIDemand_Max.Text5 = null;
			// 
			// ulHeaderPDmd
			// 
			this.ulHeaderPDmd.AllowNarrowSetWidth = true;
			this.ulHeaderPDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderPDmd.ColCount = 4;
			this.ulHeaderPDmd.ColHeaderWidth = 112;
			this.ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderPDmd.Location = new System.Drawing.Point(9, 71);
			this.ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.ulHeaderPDmd.Name = "ulHeaderPDmd";
			this.ulHeaderPDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderPDmd.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderPDmd.TabIndex = 2;
			this.ulHeaderPDmd.Text1 = "A";
			this.ulHeaderPDmd.Text2 = "B";
			this.ulHeaderPDmd.Text3 = "C";
			this.ulHeaderPDmd.Text4 = "Total";
			this.ulHeaderPDmd.Text5 = "";
			// 
			// ulHeaderIDmd
			// 
			this.ulHeaderIDmd.AllowNarrowSetWidth = true;
			this.ulHeaderIDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderIDmd.ColCount = 4;
			this.ulHeaderIDmd.ColHeaderWidth = 112;
			this.ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderIDmd.Location = new System.Drawing.Point(9, 33);
			this.ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
			this.ulHeaderIDmd.Name = "ulHeaderIDmd";
			this.ulHeaderIDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderIDmd.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderIDmd.TabIndex = 0;
			this.ulHeaderIDmd.Text1 = "A";
			this.ulHeaderIDmd.Text2 = "B";
			this.ulHeaderIDmd.Text3 = "C";
			this.ulHeaderIDmd.Text4 = "Average";
			this.ulHeaderIDmd.Text5 = "";
			// 
			// ulPDemand_Max
			// 
			this.ulPDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
			this.ulPDemand_Max.AllowNarrowSetWidth = true;
			this.ulPDemand_Max.BackColor = System.Drawing.Color.White;
			this.ulPDemand_Max.BackColor1 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.BackColor2 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.BackColor3 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.BackColor4 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
			this.ulPDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulPDemand_Max.ColCount = 4;
			this.ulPDemand_Max.ColHeaderWidth = 112;
			this.ulPDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulPDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
			this.ulPDemand_Max.IsSplit = true;
			this.ulPDemand_Max.Location = new System.Drawing.Point(9, 82);
			this.ulPDemand_Max.Margin = new System.Windows.Forms.Padding(0);
			this.ulPDemand_Max.MaxRatio = 0.9F;
			this.ulPDemand_Max.Name = "ulPDemand_Max";
			this.ulPDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
			this.ulPDemand_Max.Size = new System.Drawing.Size(340, 20);
			this.ulPDemand_Max.TabIndex = 3;
			this.ulPDemand_Max.Text = "Peak Demand_Power_[W]";
			this.ulPDemand_Max.Text1 = "";
			this.ulPDemand_Max.Text2 = "";
			this.ulPDemand_Max.Text3 = "";
			this.ulPDemand_Max.Text4 = "";
			this.ulPDemand_Max.Text5 = null;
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
			this.usTopMax.Size = new System.Drawing.Size(736, 17);
			this.usTopMax.TabIndex = 0;
			this.usTopMax.Text = "Daldadex 3000 Main";
			// 
			// usTitleCurrent_Min
			// 
			this.usTitleCurrent_Min.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
			this.usTitleCurrent_Min.Controls.Add(this.ulIFund_Min);
			this.usTitleCurrent_Min.Controls.Add(this.ulHeaderFundIMin);
			this.usTitleCurrent_Min.Controls.Add(this.ulHeaderIMin);
			this.usTitleCurrent_Min.Controls.Add(this.ulI_Min);
			this.usTitleCurrent_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleCurrent_Min.ForeColorTitle = System.Drawing.Color.White;
			this.usTitleCurrent_Min.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent_Min.Location = new System.Drawing.Point(378, 192);
			this.usTitleCurrent_Min.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleCurrent_Min.Name = "usTitleCurrent_Min";
			this.usTitleCurrent_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleCurrent_Min.Size = new System.Drawing.Size(358, 111);
			this.usTitleCurrent_Min.TabIndex = 7;
			this.usTitleCurrent_Min.Title = "Current Min";
			// 
			// ulIFund_Min
			// 
			this.ulIFund_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulIFund_Min.AllowNarrowSetWidth = true;
			this.ulIFund_Min.BackColor = System.Drawing.Color.White;
			this.ulIFund_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulIFund_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulIFund_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulIFund_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulIFund_Min.BackColor5 = System.Drawing.Color.Empty;
			this.ulIFund_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulIFund_Min.ColCount = 4;
			this.ulIFund_Min.ColHeaderWidth = 112;
			this.ulIFund_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulIFund_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulIFund_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulIFund_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulIFund_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulIFund_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulIFund_Min.Location = new System.Drawing.Point(9, 82);
			this.ulIFund_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulIFund_Min.MaxRatio = 0.9F;
			this.ulIFund_Min.Name = "ulIFund_Min";
			this.ulIFund_Min.Size = new System.Drawing.Size(340, 20);
			this.ulIFund_Min.TabIndex = 3;
			this.ulIFund_Min.Text = "Fund. Current [A]";
			this.ulIFund_Min.Text1 = "";
			this.ulIFund_Min.Text2 = "";
			this.ulIFund_Min.Text3 = "";
			this.ulIFund_Min.Text4 = "";
			this.ulIFund_Min.Text5 = null;
			// 
			// ulHeaderFundIMin
			// 
			this.ulHeaderFundIMin.AllowNarrowSetWidth = true;
			this.ulHeaderFundIMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderFundIMin.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderFundIMin.ColCount = 4;
			this.ulHeaderFundIMin.ColHeaderWidth = 112;
			this.ulHeaderFundIMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderFundIMin.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderFundIMin.Location = new System.Drawing.Point(9, 71);
			this.ulHeaderFundIMin.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
			this.ulHeaderFundIMin.Name = "ulHeaderFundIMin";
			this.ulHeaderFundIMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundIMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderFundIMin.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderFundIMin.TabIndex = 2;
			this.ulHeaderFundIMin.Text1 = "A";
			this.ulHeaderFundIMin.Text2 = "B";
			this.ulHeaderFundIMin.Text3 = "C";
			this.ulHeaderFundIMin.Text4 = "Average";
			this.ulHeaderFundIMin.Text5 = "Residual";
			// 
			// ulHeaderIMin
			// 
			this.ulHeaderIMin.AllowNarrowSetWidth = true;
			this.ulHeaderIMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.ulHeaderIMin.BackColor1 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.BackColor2 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.BackColor3 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulHeaderIMin.ColCount = 4;
			this.ulHeaderIMin.ColHeaderWidth = 112;
			this.ulHeaderIMin.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeaderIMin.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeaderIMin.Location = new System.Drawing.Point(9, 33);
			this.ulHeaderIMin.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
			this.ulHeaderIMin.Name = "ulHeaderIMin";
			this.ulHeaderIMin.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderIMin.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.ulHeaderIMin.Size = new System.Drawing.Size(340, 11);
			this.ulHeaderIMin.TabIndex = 0;
			this.ulHeaderIMin.Text1 = "A";
			this.ulHeaderIMin.Text2 = "B";
			this.ulHeaderIMin.Text3 = "C";
			this.ulHeaderIMin.Text4 = "Average";
			this.ulHeaderIMin.Text5 = "Residual";
			// 
			// ulI_Min
			// 
			this.ulI_Min.Alignment = System.Drawing.StringAlignment.Far;
			this.ulI_Min.AllowNarrowSetWidth = true;
			this.ulI_Min.BackColor = System.Drawing.Color.White;
			this.ulI_Min.BackColor1 = System.Drawing.Color.Empty;
			this.ulI_Min.BackColor2 = System.Drawing.Color.Empty;
			this.ulI_Min.BackColor3 = System.Drawing.Color.Empty;
			this.ulI_Min.BackColor4 = System.Drawing.Color.Empty;
			this.ulI_Min.BackColor5 = System.Drawing.Color.Empty;
			this.ulI_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulI_Min.ColCount = 4;
			this.ulI_Min.ColHeaderWidth = 112;
			this.ulI_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulI_Min.ForeColor1 = System.Drawing.Color.Empty;
			this.ulI_Min.ForeColor2 = System.Drawing.Color.Empty;
			this.ulI_Min.ForeColor3 = System.Drawing.Color.Empty;
			this.ulI_Min.ForeColor4 = System.Drawing.Color.Empty;
			this.ulI_Min.ForeColor5 = System.Drawing.Color.Empty;
			this.ulI_Min.Location = new System.Drawing.Point(9, 44);
			this.ulI_Min.Margin = new System.Windows.Forms.Padding(0);
			this.ulI_Min.MaxRatio = 0.9F;
			this.ulI_Min.Name = "ulI_Min";
			this.ulI_Min.Size = new System.Drawing.Size(340, 20);
			this.ulI_Min.TabIndex = 1;
			this.ulI_Min.Text = "Current [A]";
			this.ulI_Min.Text1 = "";
			this.ulI_Min.Text2 = "";
			this.ulI_Min.Text3 = "";
			this.ulI_Min.Text4 = "";
			this.ulI_Min.Text5 = null;
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usRight.Location = new System.Drawing.Point(760, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 658);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 658);
			this.usLeft.TabIndex = 2;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.cbAutoRefresh);
			this.pBottom.Controls.Add(this.pAuto);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 682);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(770, 48);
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
			this.cbAutoRefresh.TabIndex = 1;
			this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
			this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.cbAutoRefresh.UseCompatibleTextRendering = true;
			this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
			// 
			// pAuto
			// 
			this.pAuto.Controls.Add(this.ubReset);
			this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
			this.pAuto.Location = new System.Drawing.Point(658, 1);
			this.pAuto.Name = "pAuto";
			this.pAuto.Size = new System.Drawing.Size(100, 31);
			this.pAuto.TabIndex = 0;
			// 
			// ubReset
			// 
			this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)))); this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.usBottom.Size = new System.Drawing.Size(746, 15);
			this.usBottom.TabIndex = 2;
			// 
			// usDeviceAddress
			// 
			this.usDeviceAddress.BackColor = System.Drawing.SystemColors.Window;
			this.usDeviceAddress.DefaultText = "";
			this.usDeviceAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usDeviceAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.usDeviceAddress.Location = new System.Drawing.Point(114, 30);
			this.usDeviceAddress.Name = "usDeviceAddress";
			this.usDeviceAddress.ReadOnly = true;
			this.usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usDeviceAddress.Size = new System.Drawing.Size(48, 23);
			this.usDeviceAddress.TabIndex = 5;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(751, 4);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
			this.userShape3.Size = new System.Drawing.Size(95, 23);
			this.userShape3.TabIndex = 4;
			this.userShape3.Text = "Device Address";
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
			this.usTop.Size = new System.Drawing.Size(770, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Measured Data [Max/Min] — Display Peak";
			// 
			// MeasNonVolatileView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None; this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.usDeviceAddress);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "MeasNonVolatileView";
			this.Size = new System.Drawing.Size(770, 730);
			this.pMain.ResumeLayout(false);
			this.usTitleVFreq_Min.ResumeLayout(false);
			this.usTitleVFreq_Max.ResumeLayout(false);
			this.userGroupPanel5.ResumeLayout(false);
			this.userGroupPanel4.ResumeLayout(false);
			this.userGroupPanel2.ResumeLayout(false);
			this.userGroupPanel3.ResumeLayout(false);
			this.userGroupPanel1.ResumeLayout(false);
			this.usTitleOther_Max.ResumeLayout(false);
			this.usTitleCurrent_Min.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.pAuto.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private UserMenuTitle usTop;
		private UserSideDock usLeft;
		private UserSideDock usRight;
		private UserButtonExit ubClose;
		private UserShape userShape3;
		private UserTextBox usDeviceAddress;
		private UserPanelTrail pBottom;
		private System.Windows.Forms.CheckBox cbAutoRefresh;
		private System.Windows.Forms.Panel pAuto;
		private UserButtonTrail ubReset;
		private UserShape usBottom;
		private System.Windows.Forms.Panel pMain;
		private UserGroupPanel usTitleVFreq_Min;
		private UserLabelQuintuple ulFreq_Min;
		private UserGroupPanel usTitleVFreq_Max;
		private UserLabelQuintuple ulFreq_Max;
		private UserGroupPanel userGroupPanel5;
		private UserLabelQuintuple ulPfStatus_Min;
		private UserLabelQuintuple ulHeaderPMin;
		private UserLabelQuintuple ulP_Min;
		private UserLabelQuintuple ulS_Min;
		private UserLabelQuintuple ulPf_Min;
		private UserLabelQuintuple ulQ_Min;
		private UserGroupPanel userGroupPanel4;
		private UserLabelQuintuple ulHeaderP;
		private UserLabelQuintuple ulP_Max;
		private UserLabelQuintuple ulS_Max;
		private UserLabelQuintuple ulPf_Max;
		private UserLabelQuintuple ulPfStatus_Max;
		private UserLabelQuintuple ulQ_Max;
		private UserGroupPanel userGroupPanel2;
		private UserLabelQuintuple ulHeaderVLLMin;
		private UserLabelQuintuple ulVLL_Min;
		private UserLabelQuintuple ulVFund_Min;
		private UserLabelQuintuple ulVLN_Min;
		private UserLabelQuintuple ulHeaderFundVMin;
		private UserLabelQuintuple ulHeaderVLNMin;
		private UserGroupPanel userGroupPanel3;
		private UserLabelQuintuple ulHeaderVLL;
		private UserLabelQuintuple ulVFund_Max;
		private UserLabelQuintuple ulVLN_Max;
		private UserLabelQuintuple ulHeaderFundVMax;
		private UserLabelQuintuple ulHeaderVLN;
		private UserLabelQuintuple ulVLL_Max;
		private UserGroupPanel userGroupPanel1;
		private UserLabelQuintuple ulIFund_Max;
		private UserLabelQuintuple ulHeaderFundIMax;
		private UserLabelQuintuple ulHeaderI;
		private UserLabelQuintuple ulI_Max;
		private UserGroupPanel usTitleOther_Max;
		private UserLabelQuintuple ulIDemand_Max;
		private UserLabelQuintuple ulHeaderPDmd;
		private UserLabelQuintuple ulHeaderIDmd;
		private UserLabelQuintuple ulPDemand_Max;
		private UserMenuTitle usTopMax;
		private UserGroupPanel usTitleCurrent_Min;
		private UserLabelQuintuple ulIFund_Min;
		private UserLabelQuintuple ulHeaderFundIMin;
		private UserLabelQuintuple ulHeaderIMin;
		private UserLabelQuintuple ulI_Min;
	}
}
