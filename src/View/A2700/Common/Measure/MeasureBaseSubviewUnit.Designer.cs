using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Measure
{
    partial class MeasureBaseSubviewUnit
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ulRtd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderRtd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIGr = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSubSE = new LanvoNix.Presentation.UserShape();
            this.ulSubQE = new LanvoNix.Presentation.UserShape();
            this.ulSubPE = new LanvoNix.Presentation.UserShape();
            this.ulQESum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPESum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQENet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPENet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPEDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQERec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPERec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPFState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPF = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulICrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIUnbal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulISymm = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple9 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple10 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVUnbal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVSymm = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabel39 = new LanvoNix.Presentation.UserLabel();
            this.userLabel38 = new LanvoNix.Presentation.UserLabel();
            this.userLabel37 = new LanvoNix.Presentation.UserLabel();
            this.userLabel28 = new LanvoNix.Presentation.UserLabel();
            this.userLabel35 = new LanvoNix.Presentation.UserLabel();
            this.userLabel36 = new LanvoNix.Presentation.UserLabel();
            this.userLabel34 = new LanvoNix.Presentation.UserLabel();
            this.userLabel33 = new LanvoNix.Presentation.UserLabel();
            this.userLabel32 = new LanvoNix.Presentation.UserLabel();
            this.userLabel31 = new LanvoNix.Presentation.UserLabel();
            this.userLabel30 = new LanvoNix.Presentation.UserLabel();
            this.userLabel29 = new LanvoNix.Presentation.UserLabel();
            this.userLabel27 = new LanvoNix.Presentation.UserLabel();
            this.userLabel40 = new LanvoNix.Presentation.UserLabel();
            this.userLabel25 = new LanvoNix.Presentation.UserLabel();
            this.userLabel26 = new LanvoNix.Presentation.UserLabel();
            this.userLabel44 = new LanvoNix.Presentation.UserLabel();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupLabel();
            this.usStarts_Left_Number = new LanvoNix.Presentation.UserShape();
            this.usStarts_Number_Within_Time_Window = new LanvoNix.Presentation.UserShape();
            this.usTime_To_Restart = new LanvoNix.Presentation.UserShape();
            this.usTime_To_Trip = new LanvoNix.Presentation.UserShape();
            this.usTCU = new LanvoNix.Presentation.UserShape();
            this.usMotor_Last_Starting_Time = new LanvoNix.Presentation.UserShape();
            this.usLdo_In_Voltage = new LanvoNix.Presentation.UserShape();
            this.usRun_Time = new LanvoNix.Presentation.UserShape();
            this.usCurrent_Ratio = new LanvoNix.Presentation.UserShape();
            this.usRunning_Current_Max = new LanvoNix.Presentation.UserShape();
            this.usStarting_Duration = new LanvoNix.Presentation.UserShape();
            this.usMotor_Last_Starting_Current_Ratio = new LanvoNix.Presentation.UserShape();
            this.usStart_Current_Max = new LanvoNix.Presentation.UserShape();
            this.usAccura_2750_Temperature = new LanvoNix.Presentation.UserShape();
            this.usMotor_State_0x04 = new LanvoNix.Presentation.UserShape();
            this.usMotor_State_0x02 = new LanvoNix.Presentation.UserShape();
            this.usMotor_State = new LanvoNix.Presentation.UserShape();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupLabel();
            this.userShapeGroup2 = new LanvoNix.Presentation.UserGroupLabel();
            this.userShapeGroup3 = new LanvoNix.Presentation.UserGroupLabel();
            this.userShapeGroup1 = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleRtd = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.ulRtd);
            this.panel1.Controls.Add(this.ulHeaderRtd);
            this.panel1.Controls.Add(this.userLabelQuintuple1);
            this.panel1.Controls.Add(this.ulIGr);
            this.panel1.Controls.Add(this.ulSE);
            this.panel1.Controls.Add(this.ulSubSE);
            this.panel1.Controls.Add(this.ulSubQE);
            this.panel1.Controls.Add(this.ulSubPE);
            this.panel1.Controls.Add(this.ulQESum);
            this.panel1.Controls.Add(this.ulPESum);
            this.panel1.Controls.Add(this.ulQENet);
            this.panel1.Controls.Add(this.ulPENet);
            this.panel1.Controls.Add(this.ulQEDel);
            this.panel1.Controls.Add(this.ulPEDel);
            this.panel1.Controls.Add(this.ulQERec);
            this.panel1.Controls.Add(this.ulPERec);
            this.panel1.Controls.Add(this.ulPDmd);
            this.panel1.Controls.Add(this.ulPFState);
            this.panel1.Controls.Add(this.ulPF);
            this.panel1.Controls.Add(this.ulS);
            this.panel1.Controls.Add(this.ulQ);
            this.panel1.Controls.Add(this.ulP);
            this.panel1.Controls.Add(this.ulHeaderPDmd);
            this.panel1.Controls.Add(this.ulHeaderP);
            this.panel1.Controls.Add(this.ulK);
            this.panel1.Controls.Add(this.ulICrest);
            this.panel1.Controls.Add(this.ulITdd);
            this.panel1.Controls.Add(this.ulIThd);
            this.panel1.Controls.Add(this.ulIUnbal);
            this.panel1.Controls.Add(this.ulISymm);
            this.panel1.Controls.Add(this.ulIAngle);
            this.panel1.Controls.Add(this.ulIFund);
            this.panel1.Controls.Add(this.ulIDmd);
            this.panel1.Controls.Add(this.ulI);
            this.panel1.Controls.Add(this.ulHeaderIDmd);
            this.panel1.Controls.Add(this.userLabelQuintuple9);
            this.panel1.Controls.Add(this.ulHeaderIThd);
            this.panel1.Controls.Add(this.userLabelQuintuple10);
            this.panel1.Controls.Add(this.ulHeaderI);
            this.panel1.Controls.Add(this.ulFreq);
            this.panel1.Controls.Add(this.ulVUnbal);
            this.panel1.Controls.Add(this.ulVSymm);
            this.panel1.Controls.Add(this.ulVFund);
            this.panel1.Controls.Add(this.ulVLN);
            this.panel1.Controls.Add(this.ulVLL);
            this.panel1.Controls.Add(this.userLabelQuintuple5);
            this.panel1.Controls.Add(this.userLabelQuintuple4);
            this.panel1.Controls.Add(this.ulHeaderVFund);
            this.panel1.Controls.Add(this.ulHeaderVLN);
            this.panel1.Controls.Add(this.ulHeaderVLL);
            this.panel1.Controls.Add(this.userLabel39);
            this.panel1.Controls.Add(this.userLabel38);
            this.panel1.Controls.Add(this.userLabel37);
            this.panel1.Controls.Add(this.userLabel28);
            this.panel1.Controls.Add(this.userLabel35);
            this.panel1.Controls.Add(this.userLabel36);
            this.panel1.Controls.Add(this.userLabel34);
            this.panel1.Controls.Add(this.userLabel33);
            this.panel1.Controls.Add(this.userLabel32);
            this.panel1.Controls.Add(this.userLabel31);
            this.panel1.Controls.Add(this.userLabel30);
            this.panel1.Controls.Add(this.userLabel29);
            this.panel1.Controls.Add(this.userLabel27);
            this.panel1.Controls.Add(this.userLabel40);
            this.panel1.Controls.Add(this.userLabel25);
            this.panel1.Controls.Add(this.userLabel26);
            this.panel1.Controls.Add(this.userLabel44);
            this.panel1.Controls.Add(this.usTitlePower);
            this.panel1.Controls.Add(this.usTitleVoltage);
            this.panel1.Controls.Add(this.usTitleEnergy);
            this.panel1.Controls.Add(this.usStarts_Left_Number);
            this.panel1.Controls.Add(this.usStarts_Number_Within_Time_Window);
            this.panel1.Controls.Add(this.usTime_To_Restart);
            this.panel1.Controls.Add(this.usTime_To_Trip);
            this.panel1.Controls.Add(this.usTCU);
            this.panel1.Controls.Add(this.usMotor_Last_Starting_Time);
            this.panel1.Controls.Add(this.usLdo_In_Voltage);
            this.panel1.Controls.Add(this.usRun_Time);
            this.panel1.Controls.Add(this.usCurrent_Ratio);
            this.panel1.Controls.Add(this.usRunning_Current_Max);
            this.panel1.Controls.Add(this.usStarting_Duration);
            this.panel1.Controls.Add(this.usMotor_Last_Starting_Current_Ratio);
            this.panel1.Controls.Add(this.usStart_Current_Max);
            this.panel1.Controls.Add(this.usAccura_2750_Temperature);
            this.panel1.Controls.Add(this.usMotor_State_0x04);
            this.panel1.Controls.Add(this.usMotor_State_0x02);
            this.panel1.Controls.Add(this.usMotor_State);
            this.panel1.Controls.Add(this.usTitleCurrent);
            this.panel1.Controls.Add(this.userShapeGroup2);
            this.panel1.Controls.Add(this.userShapeGroup3);
            this.panel1.Controls.Add(this.userShapeGroup1);
            this.panel1.Controls.Add(this.usTitleRtd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(1048, 573);
            this.panel1.TabIndex = 2;
            // 
            // ulRtd
            // 
            this.ulRtd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulRtd.AllowNarrowSetWidth = true;
            this.ulRtd.BackColor = System.Drawing.Color.White;
            this.ulRtd.BackColor1 = System.Drawing.Color.Empty;
            this.ulRtd.BackColor2 = System.Drawing.Color.Empty;
            this.ulRtd.BackColor3 = System.Drawing.Color.Empty;
            this.ulRtd.BackColor4 = System.Drawing.Color.Empty;
            this.ulRtd.BackColor5 = System.Drawing.Color.Empty;
            this.ulRtd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulRtd.ColCount = 3;
            this.ulRtd.ColHeaderWidth = 106;
            this.ulRtd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulRtd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulRtd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulRtd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulRtd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulRtd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulRtd.Location = new System.Drawing.Point(19, 385);
            this.ulRtd.Margin = new System.Windows.Forms.Padding(0);
            this.ulRtd.MaxRatio = 0.9F;
            this.ulRtd.Name = "ulRtd";
            this.ulRtd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulRtd.Size = new System.Drawing.Size(318, 20);
            this.ulRtd.TabIndex = 54;
            this.ulRtd.Text = "RTD Value";
            this.ulRtd.Text1 = "";
            this.ulRtd.Text2 = "";
            this.ulRtd.Text3 = "";
            this.ulRtd.Text4 = "";
            this.ulRtd.Text5 = null;
            // 
            // ulHeaderRtd
            // 
            this.ulHeaderRtd.AllowNarrowSetWidth = true;
            this.ulHeaderRtd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderRtd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderRtd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderRtd.ColCount = 3;
            this.ulHeaderRtd.ColHeaderWidth = 106;
            this.ulHeaderRtd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderRtd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderRtd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderRtd.Location = new System.Drawing.Point(19, 374);
            this.ulHeaderRtd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderRtd.Name = "ulHeaderRtd";
            this.ulHeaderRtd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderRtd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderRtd.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderRtd.TabIndex = 53;
            this.ulHeaderRtd.Text1 = "Channel 1";
            this.ulHeaderRtd.Text2 = "Channel 2";
            this.ulHeaderRtd.Text3 = "Channel 3";
            this.ulHeaderRtd.Text4 = "";
            this.ulHeaderRtd.Text5 = "";
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple1.ColCount = 4;
            this.userLabelQuintuple1.ColHeaderWidth = 106;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(365, 305);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple1.TabIndex = 26;
            this.userLabelQuintuple1.Text1 = "";
            this.userLabelQuintuple1.Text2 = "Residual";
            this.userLabelQuintuple1.Text3 = "";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // ulIGr
            // 
            this.ulIGr.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIGr.AllowNarrowSetWidth = true;
            this.ulIGr.BackColor = System.Drawing.Color.White;
            this.ulIGr.BackColor1 = System.Drawing.Color.Empty;
            this.ulIGr.BackColor2 = System.Drawing.Color.Empty;
            this.ulIGr.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIGr.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIGr.BackColor5 = System.Drawing.Color.Empty;
            this.ulIGr.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIGr.ColCount = 4;
            this.ulIGr.ColHeaderWidth = 106;
            this.ulIGr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIGr.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIGr.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIGr.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIGr.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIGr.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIGr.Location = new System.Drawing.Point(365, 316);
            this.ulIGr.Margin = new System.Windows.Forms.Padding(0);
            this.ulIGr.MaxRatio = 0.9F;
            this.ulIGr.Name = "ulIGr";
            this.ulIGr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIGr.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIGr.Size = new System.Drawing.Size(318, 23);
            this.ulIGr.TabIndex = 27;
            this.ulIGr.Text = "Ground Current [A]";
            this.ulIGr.Text1 = "";
            this.ulIGr.Text2 = "";
            this.ulIGr.Text3 = "";
            this.ulIGr.Text4 = "";
            this.ulIGr.Text5 = null;
            // 
            // ulSE
            // 
            this.ulSE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = System.Drawing.Color.White;
            this.ulSE.BackColor1 = System.Drawing.Color.Empty;
            this.ulSE.BackColor2 = System.Drawing.Color.Empty;
            this.ulSE.BackColor3 = System.Drawing.Color.Empty;
            this.ulSE.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulSE.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulSE.ColCount = 1;
            this.ulSE.ColHeaderWidth = 60;
            this.ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSE.Location = new System.Drawing.Point(711, 385);
            this.ulSE.Margin = new System.Windows.Forms.Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Size = new System.Drawing.Size(150, 20);
            this.ulSE.TabIndex = 46;
            this.ulSE.Text = "Energy";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            // 
            // ulSubSE
            // 
            this.ulSubSE.Alignment = System.Drawing.StringAlignment.Near;
            this.ulSubSE.AllowNarrowSetWidth = true;
            this.ulSubSE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulSubSE.BorderCorner = 0;
            this.ulSubSE.CustomObject = null;
            this.ulSubSE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ulSubSE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.ulSubSE.Location = new System.Drawing.Point(711, 365);
            this.ulSubSE.Margin = new System.Windows.Forms.Padding(5);
            this.ulSubSE.MaximumRatio = 0.95F;
            this.ulSubSE.Name = "ulSubSE";
            this.ulSubSE.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.ulSubSE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.ulSubSE.Size = new System.Drawing.Size(150, 15);
            this.ulSubSE.TabIndex = 45;
            this.ulSubSE.Text = "Apparent Energy [kVAh]";
            this.ulSubSE.UseGraphicPath = true;
            // 
            // ulSubQE
            // 
            this.ulSubQE.Alignment = System.Drawing.StringAlignment.Near;
            this.ulSubQE.AllowNarrowSetWidth = true;
            this.ulSubQE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulSubQE.BorderCorner = 0;
            this.ulSubQE.CustomObject = null;
            this.ulSubQE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ulSubQE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.ulSubQE.Location = new System.Drawing.Point(879, 251);
            this.ulSubQE.Margin = new System.Windows.Forms.Padding(5);
            this.ulSubQE.MaximumRatio = 0.95F;
            this.ulSubQE.Name = "ulSubQE";
            this.ulSubQE.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.ulSubQE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.ulSubQE.Size = new System.Drawing.Size(150, 15);
            this.ulSubQE.TabIndex = 47;
            this.ulSubQE.Text = "Reactive Energy [kVARh]";
            this.ulSubQE.UseGraphicPath = true;
            // 
            // ulSubPE
            // 
            this.ulSubPE.Alignment = System.Drawing.StringAlignment.Near;
            this.ulSubPE.AllowNarrowSetWidth = true;
            this.ulSubPE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulSubPE.BorderCorner = 0;
            this.ulSubPE.CustomObject = null;
            this.ulSubPE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ulSubPE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.ulSubPE.Location = new System.Drawing.Point(711, 251);
            this.ulSubPE.Margin = new System.Windows.Forms.Padding(5);
            this.ulSubPE.MaximumRatio = 0.95F;
            this.ulSubPE.Name = "ulSubPE";
            this.ulSubPE.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.ulSubPE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.ulSubPE.Size = new System.Drawing.Size(150, 15);
            this.ulSubPE.TabIndex = 40;
            this.ulSubPE.Text = "Active Energy [kWh]";
            this.ulSubPE.UseGraphicPath = true;
            // 
            // ulQESum
            // 
            this.ulQESum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQESum.AllowNarrowSetWidth = true;
            this.ulQESum.BackColor = System.Drawing.Color.White;
            this.ulQESum.BackColor1 = System.Drawing.Color.Empty;
            this.ulQESum.BackColor2 = System.Drawing.Color.Empty;
            this.ulQESum.BackColor3 = System.Drawing.Color.Empty;
            this.ulQESum.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQESum.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQESum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQESum.ColCount = 1;
            this.ulQESum.ColHeaderWidth = 60;
            this.ulQESum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQESum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQESum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQESum.Location = new System.Drawing.Point(879, 317);
            this.ulQESum.Margin = new System.Windows.Forms.Padding(0);
            this.ulQESum.MaxRatio = 0.9F;
            this.ulQESum.Name = "ulQESum";
            this.ulQESum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQESum.Size = new System.Drawing.Size(150, 23);
            this.ulQESum.TabIndex = 50;
            this.ulQESum.Text = "Sum";
            this.ulQESum.Text1 = "";
            this.ulQESum.Text2 = "";
            this.ulQESum.Text3 = "";
            this.ulQESum.Text4 = "";
            this.ulQESum.Text5 = null;
            // 
            // ulPESum
            // 
            this.ulPESum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPESum.AllowNarrowSetWidth = true;
            this.ulPESum.BackColor = System.Drawing.Color.White;
            this.ulPESum.BackColor1 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor2 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor3 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPESum.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPESum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPESum.ColCount = 1;
            this.ulPESum.ColHeaderWidth = 60;
            this.ulPESum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPESum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPESum.Location = new System.Drawing.Point(711, 317);
            this.ulPESum.Margin = new System.Windows.Forms.Padding(0);
            this.ulPESum.MaxRatio = 0.9F;
            this.ulPESum.Name = "ulPESum";
            this.ulPESum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPESum.Size = new System.Drawing.Size(150, 23);
            this.ulPESum.TabIndex = 43;
            this.ulPESum.Text = "Sum";
            this.ulPESum.Text1 = "";
            this.ulPESum.Text2 = "";
            this.ulPESum.Text3 = "";
            this.ulPESum.Text4 = "";
            this.ulPESum.Text5 = null;
            // 
            // ulQENet
            // 
            this.ulQENet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQENet.AllowNarrowSetWidth = true;
            this.ulQENet.BackColor = System.Drawing.Color.White;
            this.ulQENet.BackColor1 = System.Drawing.Color.Empty;
            this.ulQENet.BackColor2 = System.Drawing.Color.Empty;
            this.ulQENet.BackColor3 = System.Drawing.Color.Empty;
            this.ulQENet.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQENet.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQENet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQENet.ColCount = 1;
            this.ulQENet.ColHeaderWidth = 60;
            this.ulQENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQENet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQENet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQENet.Location = new System.Drawing.Point(879, 340);
            this.ulQENet.Margin = new System.Windows.Forms.Padding(0);
            this.ulQENet.MaxRatio = 0.9F;
            this.ulQENet.Name = "ulQENet";
            this.ulQENet.Size = new System.Drawing.Size(150, 20);
            this.ulQENet.TabIndex = 51;
            this.ulQENet.Text = "Net";
            this.ulQENet.Text1 = "";
            this.ulQENet.Text2 = "";
            this.ulQENet.Text3 = "";
            this.ulQENet.Text4 = "";
            this.ulQENet.Text5 = null;
            // 
            // ulPENet
            // 
            this.ulPENet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPENet.AllowNarrowSetWidth = true;
            this.ulPENet.BackColor = System.Drawing.Color.White;
            this.ulPENet.BackColor1 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor2 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor3 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPENet.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPENet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPENet.ColCount = 1;
            this.ulPENet.ColHeaderWidth = 60;
            this.ulPENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPENet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPENet.Location = new System.Drawing.Point(711, 340);
            this.ulPENet.Margin = new System.Windows.Forms.Padding(0);
            this.ulPENet.MaxRatio = 0.9F;
            this.ulPENet.Name = "ulPENet";
            this.ulPENet.Size = new System.Drawing.Size(150, 20);
            this.ulPENet.TabIndex = 44;
            this.ulPENet.Text = "Net";
            this.ulPENet.Text1 = "";
            this.ulPENet.Text2 = "";
            this.ulPENet.Text3 = "";
            this.ulPENet.Text4 = "";
            this.ulPENet.Text5 = null;
            // 
            // ulQEDel
            // 
            this.ulQEDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEDel.AllowNarrowSetWidth = true;
            this.ulQEDel.BackColor = System.Drawing.Color.White;
            this.ulQEDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEDel.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEDel.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQEDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQEDel.ColCount = 1;
            this.ulQEDel.ColHeaderWidth = 60;
            this.ulQEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEDel.Location = new System.Drawing.Point(879, 294);
            this.ulQEDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEDel.MaxRatio = 0.9F;
            this.ulQEDel.Name = "ulQEDel";
            this.ulQEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEDel.Size = new System.Drawing.Size(150, 23);
            this.ulQEDel.TabIndex = 49;
            this.ulQEDel.Text = "Delivered";
            this.ulQEDel.Text1 = "";
            this.ulQEDel.Text2 = "";
            this.ulQEDel.Text3 = "";
            this.ulQEDel.Text4 = "";
            this.ulQEDel.Text5 = null;
            // 
            // ulPEDel
            // 
            this.ulPEDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPEDel.AllowNarrowSetWidth = true;
            this.ulPEDel.BackColor = System.Drawing.Color.White;
            this.ulPEDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPEDel.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPEDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPEDel.ColCount = 1;
            this.ulPEDel.ColHeaderWidth = 60;
            this.ulPEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPEDel.Location = new System.Drawing.Point(711, 294);
            this.ulPEDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulPEDel.MaxRatio = 0.9F;
            this.ulPEDel.Name = "ulPEDel";
            this.ulPEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPEDel.Size = new System.Drawing.Size(150, 23);
            this.ulPEDel.TabIndex = 42;
            this.ulPEDel.Text = "Delivered";
            this.ulPEDel.Text1 = "";
            this.ulPEDel.Text2 = "";
            this.ulPEDel.Text3 = "";
            this.ulPEDel.Text4 = "";
            this.ulPEDel.Text5 = null;
            // 
            // ulQERec
            // 
            this.ulQERec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQERec.AllowNarrowSetWidth = true;
            this.ulQERec.BackColor = System.Drawing.Color.White;
            this.ulQERec.BackColor1 = System.Drawing.Color.Empty;
            this.ulQERec.BackColor2 = System.Drawing.Color.Empty;
            this.ulQERec.BackColor3 = System.Drawing.Color.Empty;
            this.ulQERec.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQERec.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulQERec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQERec.ColCount = 1;
            this.ulQERec.ColHeaderWidth = 60;
            this.ulQERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQERec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQERec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQERec.Location = new System.Drawing.Point(879, 271);
            this.ulQERec.Margin = new System.Windows.Forms.Padding(0);
            this.ulQERec.MaxRatio = 0.9F;
            this.ulQERec.Name = "ulQERec";
            this.ulQERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQERec.Size = new System.Drawing.Size(150, 23);
            this.ulQERec.TabIndex = 48;
            this.ulQERec.Text = "Received";
            this.ulQERec.Text1 = "";
            this.ulQERec.Text2 = "";
            this.ulQERec.Text3 = "";
            this.ulQERec.Text4 = "";
            this.ulQERec.Text5 = null;
            // 
            // ulPERec
            // 
            this.ulPERec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPERec.AllowNarrowSetWidth = true;
            this.ulPERec.BackColor = System.Drawing.Color.White;
            this.ulPERec.BackColor1 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor2 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor3 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPERec.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPERec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPERec.ColCount = 1;
            this.ulPERec.ColHeaderWidth = 60;
            this.ulPERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPERec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPERec.Location = new System.Drawing.Point(711, 271);
            this.ulPERec.Margin = new System.Windows.Forms.Padding(0);
            this.ulPERec.MaxRatio = 0.9F;
            this.ulPERec.Name = "ulPERec";
            this.ulPERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPERec.Size = new System.Drawing.Size(150, 23);
            this.ulPERec.TabIndex = 41;
            this.ulPERec.Text = "Received";
            this.ulPERec.Text1 = "";
            this.ulPERec.Text2 = "";
            this.ulPERec.Text3 = "";
            this.ulPERec.Text4 = "";
            this.ulPERec.Text5 = null;
            // 
            // ulPDmd
            // 
            this.ulPDmd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDmd.AllowNarrowSetWidth = true;
            this.ulPDmd.BackColor = System.Drawing.Color.White;
            this.ulPDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPDmd.ColCount = 4;
            this.ulPDmd.ColHeaderWidth = 106;
            this.ulPDmd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDmd.Location = new System.Drawing.Point(711, 179);
            this.ulPDmd.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDmd.MaxRatio = 0.9F;
            this.ulPDmd.Name = "ulPDmd";
            this.ulPDmd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulPDmd.Size = new System.Drawing.Size(318, 20);
            this.ulPDmd.TabIndex = 38;
            this.ulPDmd.Text = "Demand Power [W]";
            this.ulPDmd.Text1 = "";
            this.ulPDmd.Text2 = "";
            this.ulPDmd.Text3 = "";
            this.ulPDmd.Text4 = "";
            this.ulPDmd.Text5 = null;
            // 
            // ulPFState
            // 
            this.ulPFState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPFState.AllowNarrowSetWidth = true;
            this.ulPFState.BackColor = System.Drawing.Color.White;
            this.ulPFState.BackColor1 = System.Drawing.Color.Empty;
            this.ulPFState.BackColor2 = System.Drawing.Color.Empty;
            this.ulPFState.BackColor3 = System.Drawing.Color.Empty;
            this.ulPFState.BackColor4 = System.Drawing.Color.Empty;
            this.ulPFState.BackColor5 = System.Drawing.Color.Empty;
            this.ulPFState.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPFState.ColCount = 4;
            this.ulPFState.ColHeaderWidth = 106;
            this.ulPFState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPFState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPFState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPFState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPFState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPFState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPFState.Location = new System.Drawing.Point(711, 141);
            this.ulPFState.Margin = new System.Windows.Forms.Padding(0);
            this.ulPFState.MaxRatio = 0.9F;
            this.ulPFState.Name = "ulPFState";
            this.ulPFState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPFState.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulPFState.Size = new System.Drawing.Size(318, 23);
            this.ulPFState.TabIndex = 36;
            this.ulPFState.Text = "Phase Angle State";
            this.ulPFState.Text1 = "";
            this.ulPFState.Text2 = "";
            this.ulPFState.Text3 = "";
            this.ulPFState.Text4 = "";
            this.ulPFState.Text5 = null;
            // 
            // ulPF
            // 
            this.ulPF.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPF.AllowNarrowSetWidth = true;
            this.ulPF.BackColor = System.Drawing.Color.White;
            this.ulPF.BackColor1 = System.Drawing.Color.Empty;
            this.ulPF.BackColor2 = System.Drawing.Color.Empty;
            this.ulPF.BackColor3 = System.Drawing.Color.Empty;
            this.ulPF.BackColor4 = System.Drawing.Color.Empty;
            this.ulPF.BackColor5 = System.Drawing.Color.Empty;
            this.ulPF.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPF.ColCount = 4;
            this.ulPF.ColHeaderWidth = 106;
            this.ulPF.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPF.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPF.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPF.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPF.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPF.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPF.Location = new System.Drawing.Point(711, 118);
            this.ulPF.Margin = new System.Windows.Forms.Padding(0);
            this.ulPF.MaxRatio = 0.9F;
            this.ulPF.Name = "ulPF";
            this.ulPF.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPF.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulPF.Size = new System.Drawing.Size(318, 23);
            this.ulPF.TabIndex = 35;
            this.ulPF.Text = "Power Factor";
            this.ulPF.Text1 = "";
            this.ulPF.Text2 = "";
            this.ulPF.Text3 = "";
            this.ulPF.Text4 = "";
            this.ulPF.Text5 = null;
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
            this.ulS.BackColor5 = System.Drawing.Color.Empty;
            this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulS.ColCount = 4;
            this.ulS.ColHeaderWidth = 106;
            this.ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS.Location = new System.Drawing.Point(711, 95);
            this.ulS.Margin = new System.Windows.Forms.Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulS.Size = new System.Drawing.Size(318, 23);
            this.ulS.TabIndex = 34;
            this.ulS.Text = "Apparent [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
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
            this.ulQ.BackColor5 = System.Drawing.Color.Empty;
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulQ.ColCount = 4;
            this.ulQ.ColHeaderWidth = 106;
            this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ.Location = new System.Drawing.Point(711, 72);
            this.ulQ.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(318, 23);
            this.ulQ.TabIndex = 33;
            this.ulQ.Text = "Reactive [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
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
            this.ulP.BackColor5 = System.Drawing.Color.Empty;
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulP.ColCount = 4;
            this.ulP.ColHeaderWidth = 106;
            this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP.Location = new System.Drawing.Point(711, 49);
            this.ulP.Margin = new System.Windows.Forms.Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulP.Size = new System.Drawing.Size(318, 23);
            this.ulP.TabIndex = 32;
            this.ulP.Text = "Active [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // ulHeaderPDmd
            // 
            this.ulHeaderPDmd.AllowNarrowSetWidth = true;
            this.ulHeaderPDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderPDmd.ColCount = 4;
            this.ulHeaderPDmd.ColHeaderWidth = 106;
            this.ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderPDmd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderPDmd.Location = new System.Drawing.Point(711, 168);
            this.ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderPDmd.Name = "ulHeaderPDmd";
            this.ulHeaderPDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderPDmd.TabIndex = 37;
            this.ulHeaderPDmd.Text1 = "A";
            this.ulHeaderPDmd.Text2 = "B";
            this.ulHeaderPDmd.Text3 = "C";
            this.ulHeaderPDmd.Text4 = "Total";
            this.ulHeaderPDmd.Text5 = "";
            // 
            // ulHeaderP
            // 
            this.ulHeaderP.AllowNarrowSetWidth = true;
            this.ulHeaderP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderP.ColCount = 4;
            this.ulHeaderP.ColHeaderWidth = 106;
            this.ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderP.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderP.Location = new System.Drawing.Point(711, 38);
            this.ulHeaderP.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderP.Name = "ulHeaderP";
            this.ulHeaderP.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderP.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderP.TabIndex = 31;
            this.ulHeaderP.Text1 = "A";
            this.ulHeaderP.Text2 = "B";
            this.ulHeaderP.Text3 = "C";
            this.ulHeaderP.Text4 = "Total";
            this.ulHeaderP.Text5 = "";
            // 
            // ulK
            // 
            this.ulK.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = System.Drawing.Color.White;
            this.ulK.BackColor1 = System.Drawing.Color.Empty;
            this.ulK.BackColor2 = System.Drawing.Color.Empty;
            this.ulK.BackColor3 = System.Drawing.Color.Empty;
            this.ulK.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.BackColor5 = System.Drawing.Color.Empty;
            this.ulK.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulK.ColCount = 4;
            this.ulK.ColHeaderWidth = 106;
            this.ulK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK.Location = new System.Drawing.Point(365, 278);
            this.ulK.Margin = new System.Windows.Forms.Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulK.Size = new System.Drawing.Size(318, 23);
            this.ulK.TabIndex = 25;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // ulICrest
            // 
            this.ulICrest.Alignment = System.Drawing.StringAlignment.Far;
            this.ulICrest.AllowNarrowSetWidth = true;
            this.ulICrest.BackColor = System.Drawing.Color.White;
            this.ulICrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulICrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulICrest.BackColor3 = System.Drawing.Color.Empty;
            this.ulICrest.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulICrest.BackColor5 = System.Drawing.Color.Empty;
            this.ulICrest.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulICrest.ColCount = 4;
            this.ulICrest.ColHeaderWidth = 106;
            this.ulICrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulICrest.ForeColor1 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor2 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor3 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor4 = System.Drawing.Color.Empty;
            this.ulICrest.ForeColor5 = System.Drawing.Color.Empty;
            this.ulICrest.Location = new System.Drawing.Point(365, 255);
            this.ulICrest.Margin = new System.Windows.Forms.Padding(0);
            this.ulICrest.MaxRatio = 0.9F;
            this.ulICrest.Name = "ulICrest";
            this.ulICrest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulICrest.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulICrest.Size = new System.Drawing.Size(318, 23);
            this.ulICrest.TabIndex = 24;
            this.ulICrest.Text = "Crest Factor";
            this.ulICrest.Text1 = "";
            this.ulICrest.Text2 = "";
            this.ulICrest.Text3 = "";
            this.ulICrest.Text4 = "";
            this.ulICrest.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = System.Drawing.Color.White;
            this.ulITdd.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.BackColor5 = System.Drawing.Color.Empty;
            this.ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulITdd.ColCount = 4;
            this.ulITdd.ColHeaderWidth = 106;
            this.ulITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd.Location = new System.Drawing.Point(365, 232);
            this.ulITdd.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulITdd.Size = new System.Drawing.Size(318, 23);
            this.ulITdd.TabIndex = 23;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = System.Drawing.Color.White;
            this.ulIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.BackColor5 = System.Drawing.Color.Empty;
            this.ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIThd.ColCount = 4;
            this.ulIThd.ColHeaderWidth = 106;
            this.ulIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd.Location = new System.Drawing.Point(365, 209);
            this.ulIThd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIThd.Size = new System.Drawing.Size(318, 23);
            this.ulIThd.TabIndex = 22;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulIUnbal
            // 
            this.ulIUnbal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIUnbal.AllowNarrowSetWidth = true;
            this.ulIUnbal.BackColor = System.Drawing.Color.White;
            this.ulIUnbal.BackColor1 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColor2 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColor3 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbal.BackColor5 = System.Drawing.Color.Empty;
            this.ulIUnbal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIUnbal.ColCount = 4;
            this.ulIUnbal.ColHeaderWidth = 106;
            this.ulIUnbal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIUnbal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIUnbal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIUnbal.IsSplit = true;
            this.ulIUnbal.Location = new System.Drawing.Point(365, 171);
            this.ulIUnbal.Margin = new System.Windows.Forms.Padding(0);
            this.ulIUnbal.MaxRatio = 0.9F;
            this.ulIUnbal.Name = "ulIUnbal";
            this.ulIUnbal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIUnbal.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIUnbal.Size = new System.Drawing.Size(318, 23);
            this.ulIUnbal.TabIndex = 20;
            this.ulIUnbal.Text = "Current Unbalance [%]";
            this.ulIUnbal.Text1 = "";
            this.ulIUnbal.Text2 = "";
            this.ulIUnbal.Text3 = "";
            this.ulIUnbal.Text4 = "";
            this.ulIUnbal.Text5 = null;
            // 
            // ulISymm
            // 
            this.ulISymm.Alignment = System.Drawing.StringAlignment.Far;
            this.ulISymm.AllowNarrowSetWidth = true;
            this.ulISymm.BackColor = System.Drawing.Color.White;
            this.ulISymm.BackColor1 = System.Drawing.Color.Empty;
            this.ulISymm.BackColor2 = System.Drawing.Color.Empty;
            this.ulISymm.BackColor3 = System.Drawing.Color.Empty;
            this.ulISymm.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulISymm.BackColor5 = System.Drawing.Color.Empty;
            this.ulISymm.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulISymm.ColCount = 4;
            this.ulISymm.ColHeaderWidth = 106;
            this.ulISymm.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulISymm.ForeColor1 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor2 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor3 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor4 = System.Drawing.Color.Empty;
            this.ulISymm.ForeColor5 = System.Drawing.Color.Empty;
            this.ulISymm.IsSplit = true;
            this.ulISymm.Location = new System.Drawing.Point(365, 133);
            this.ulISymm.Margin = new System.Windows.Forms.Padding(0);
            this.ulISymm.MaxRatio = 0.9F;
            this.ulISymm.Name = "ulISymm";
            this.ulISymm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulISymm.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulISymm.Size = new System.Drawing.Size(318, 23);
            this.ulISymm.TabIndex = 17;
            this.ulISymm.Text = "Current Sequence_RMS_[A]";
            this.ulISymm.Text1 = "";
            this.ulISymm.Text2 = "";
            this.ulISymm.Text3 = "";
            this.ulISymm.Text4 = "";
            this.ulISymm.Text5 = null;
            // 
            // ulIAngle
            // 
            this.ulIAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIAngle.AllowNarrowSetWidth = true;
            this.ulIAngle.BackColor = System.Drawing.Color.White;
            this.ulIAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIAngle.BackColor5 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIAngle.ColCount = 4;
            this.ulIAngle.ColHeaderWidth = 106;
            this.ulIAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIAngle.Location = new System.Drawing.Point(365, 95);
            this.ulIAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulIAngle.MaxRatio = 0.9F;
            this.ulIAngle.Name = "ulIAngle";
            this.ulIAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIAngle.Size = new System.Drawing.Size(318, 23);
            this.ulIAngle.TabIndex = 16;
            this.ulIAngle.Text = "Current Angle [deg]";
            this.ulIAngle.Text1 = "";
            this.ulIAngle.Text2 = "";
            this.ulIAngle.Text3 = "";
            this.ulIAngle.Text4 = "";
            this.ulIAngle.Text5 = null;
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
            this.ulIFund.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIFund.ColCount = 4;
            this.ulIFund.ColHeaderWidth = 106;
            this.ulIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund.Location = new System.Drawing.Point(365, 72);
            this.ulIFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIFund.Size = new System.Drawing.Size(318, 23);
            this.ulIFund.TabIndex = 15;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIDmd
            // 
            this.ulIDmd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDmd.AllowNarrowSetWidth = true;
            this.ulIDmd.BackColor = System.Drawing.Color.White;
            this.ulIDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIDmd.ColCount = 4;
            this.ulIDmd.ColHeaderWidth = 106;
            this.ulIDmd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDmd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDmd.Location = new System.Drawing.Point(365, 354);
            this.ulIDmd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDmd.MaxRatio = 0.9F;
            this.ulIDmd.Name = "ulIDmd";
            this.ulIDmd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDmd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIDmd.Size = new System.Drawing.Size(318, 23);
            this.ulIDmd.TabIndex = 28;
            this.ulIDmd.Text = "Demand Current [A]";
            this.ulIDmd.Text1 = "";
            this.ulIDmd.Text2 = "";
            this.ulIDmd.Text3 = "";
            this.ulIDmd.Text4 = "";
            this.ulIDmd.Text5 = null;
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
            this.ulI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulI.ColCount = 4;
            this.ulI.ColHeaderWidth = 106;
            this.ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI.Location = new System.Drawing.Point(365, 49);
            this.ulI.Margin = new System.Windows.Forms.Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulI.Size = new System.Drawing.Size(318, 23);
            this.ulI.TabIndex = 14;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulHeaderIDmd
            // 
            this.ulHeaderIDmd.AllowNarrowSetWidth = true;
            this.ulHeaderIDmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderIDmd.ColCount = 4;
            this.ulHeaderIDmd.ColHeaderWidth = 106;
            this.ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIDmd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderIDmd.Location = new System.Drawing.Point(365, 343);
            this.ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderIDmd.Name = "ulHeaderIDmd";
            this.ulHeaderIDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderIDmd.TabIndex = 29;
            this.ulHeaderIDmd.Text1 = "A";
            this.ulHeaderIDmd.Text2 = "B";
            this.ulHeaderIDmd.Text3 = "C";
            this.ulHeaderIDmd.Text4 = "Average";
            this.ulHeaderIDmd.Text5 = "";
            // 
            // userLabelQuintuple9
            // 
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple9.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple9.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple9.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple9.ColCount = 4;
            this.userLabelQuintuple9.ColHeaderWidth = 106;
            this.userLabelQuintuple9.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple9.Location = new System.Drawing.Point(365, 122);
            this.userLabelQuintuple9.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple9.TabIndex = 18;
            this.userLabelQuintuple9.Text1 = "Positive";
            this.userLabelQuintuple9.Text2 = "Negative";
            this.userLabelQuintuple9.Text3 = "Zero";
            this.userLabelQuintuple9.Text4 = "";
            this.userLabelQuintuple9.Text5 = "";
            // 
            // ulHeaderIThd
            // 
            this.ulHeaderIThd.AllowNarrowSetWidth = true;
            this.ulHeaderIThd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderIThd.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderIThd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderIThd.ColCount = 4;
            this.ulHeaderIThd.ColHeaderWidth = 106;
            this.ulHeaderIThd.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderIThd.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderIThd.Location = new System.Drawing.Point(365, 198);
            this.ulHeaderIThd.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderIThd.Name = "ulHeaderIThd";
            this.ulHeaderIThd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIThd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderIThd.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderIThd.TabIndex = 21;
            this.ulHeaderIThd.Text1 = "A";
            this.ulHeaderIThd.Text2 = "B";
            this.ulHeaderIThd.Text3 = "C";
            this.ulHeaderIThd.Text4 = "";
            this.ulHeaderIThd.Text5 = "";
            // 
            // userLabelQuintuple10
            // 
            this.userLabelQuintuple10.AllowNarrowSetWidth = true;
            this.userLabelQuintuple10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple10.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple10.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple10.ColCount = 4;
            this.userLabelQuintuple10.ColHeaderWidth = 106;
            this.userLabelQuintuple10.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple10.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple10.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple10.Location = new System.Drawing.Point(365, 160);
            this.userLabelQuintuple10.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple10.Name = "userLabelQuintuple10";
            this.userLabelQuintuple10.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple10.TabIndex = 19;
            this.userLabelQuintuple10.Text1 = "";
            this.userLabelQuintuple10.Text2 = "U2";
            this.userLabelQuintuple10.Text3 = "U0";
            this.userLabelQuintuple10.Text4 = "";
            this.userLabelQuintuple10.Text5 = "";
            // 
            // ulHeaderI
            // 
            this.ulHeaderI.AllowNarrowSetWidth = true;
            this.ulHeaderI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderI.ColCount = 4;
            this.ulHeaderI.ColHeaderWidth = 106;
            this.ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderI.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderI.Location = new System.Drawing.Point(365, 38);
            this.ulHeaderI.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderI.Name = "ulHeaderI";
            this.ulHeaderI.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderI.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderI.TabIndex = 13;
            this.ulHeaderI.Text1 = "A";
            this.ulHeaderI.Text2 = "B";
            this.ulHeaderI.Text3 = "C";
            this.ulHeaderI.Text4 = "Average";
            this.ulHeaderI.Text5 = "";
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = System.Drawing.Color.White;
            this.ulFreq.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.BackColor5 = System.Drawing.Color.Empty;
            this.ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulFreq.ColCount = 4;
            this.ulFreq.ColHeaderWidth = 106;
            this.ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq.Location = new System.Drawing.Point(19, 302);
            this.ulFreq.Margin = new System.Windows.Forms.Padding(0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulFreq.Size = new System.Drawing.Size(318, 20);
            this.ulFreq.TabIndex = 11;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // ulVUnbal
            // 
            this.ulVUnbal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVUnbal.AllowNarrowSetWidth = true;
            this.ulVUnbal.BackColor = System.Drawing.Color.White;
            this.ulVUnbal.BackColor1 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor2 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor3 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor4 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColor5 = System.Drawing.Color.Empty;
            this.ulVUnbal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVUnbal.ColCount = 4;
            this.ulVUnbal.ColHeaderWidth = 106;
            this.ulVUnbal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVUnbal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVUnbal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVUnbal.IsSplit = true;
            this.ulVUnbal.Location = new System.Drawing.Point(19, 201);
            this.ulVUnbal.Margin = new System.Windows.Forms.Padding(0);
            this.ulVUnbal.MaxRatio = 0.9F;
            this.ulVUnbal.Name = "ulVUnbal";
            this.ulVUnbal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVUnbal.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVUnbal.Size = new System.Drawing.Size(318, 23);
            this.ulVUnbal.TabIndex = 10;
            this.ulVUnbal.Text = "Voltage Unbalance [%]";
            this.ulVUnbal.Text1 = "";
            this.ulVUnbal.Text2 = "";
            this.ulVUnbal.Text3 = "";
            this.ulVUnbal.Text4 = "";
            this.ulVUnbal.Text5 = null;
            // 
            // ulVSymm
            // 
            this.ulVSymm.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVSymm.AllowNarrowSetWidth = true;
            this.ulVSymm.BackColor = System.Drawing.Color.White;
            this.ulVSymm.BackColor1 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColor2 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColor3 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSymm.BackColor5 = System.Drawing.Color.Empty;
            this.ulVSymm.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVSymm.ColCount = 4;
            this.ulVSymm.ColHeaderWidth = 106;
            this.ulVSymm.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVSymm.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVSymm.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVSymm.IsSplit = true;
            this.ulVSymm.Location = new System.Drawing.Point(19, 163);
            this.ulVSymm.Margin = new System.Windows.Forms.Padding(0);
            this.ulVSymm.MaxRatio = 0.9F;
            this.ulVSymm.Name = "ulVSymm";
            this.ulVSymm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVSymm.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulVSymm.Size = new System.Drawing.Size(318, 23);
            this.ulVSymm.TabIndex = 8;
            this.ulVSymm.Text = "Voltage Sequence_RMS_[V]";
            this.ulVSymm.Text1 = "";
            this.ulVSymm.Text2 = "";
            this.ulVSymm.Text3 = "";
            this.ulVSymm.Text4 = "";
            this.ulVSymm.Text5 = null;
            // 
            // ulVFund
            // 
            this.ulVFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFund.AllowNarrowSetWidth = true;
            this.ulVFund.BackColor = System.Drawing.Color.White;
            this.ulVFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFund.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFund.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFund.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFund.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVFund.ColCount = 4;
            this.ulVFund.ColHeaderWidth = 106;
            this.ulVFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFund.Location = new System.Drawing.Point(19, 125);
            this.ulVFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFund.MaxRatio = 0.9F;
            this.ulVFund.Name = "ulVFund";
            this.ulVFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFund.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVFund.Size = new System.Drawing.Size(318, 23);
            this.ulVFund.TabIndex = 6;
            this.ulVFund.Text = "Fund. Voltage [V]";
            this.ulVFund.Text1 = "";
            this.ulVFund.Text2 = "";
            this.ulVFund.Text3 = "";
            this.ulVFund.Text4 = "";
            this.ulVFund.Text5 = null;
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
            this.ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLN.ColCount = 4;
            this.ulVLN.ColHeaderWidth = 106;
            this.ulVLN.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN.Location = new System.Drawing.Point(19, 87);
            this.ulVLN.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVLN.Size = new System.Drawing.Size(318, 23);
            this.ulVLN.TabIndex = 3;
            this.ulVLN.Text = "Voltage L-N [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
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
            this.ulVLL.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulVLL.ColCount = 4;
            this.ulVLL.ColHeaderWidth = 106;
            this.ulVLL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL.Location = new System.Drawing.Point(19, 49);
            this.ulVLL.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL.MaxRatio = 0.9F;
            this.ulVLL.Name = "ulVLL";
            this.ulVLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulVLL.Size = new System.Drawing.Size(318, 23);
            this.ulVLL.TabIndex = 2;
            this.ulVLL.Text = "Voltage L-L [V]";
            this.ulVLL.Text1 = "";
            this.ulVLL.Text2 = "";
            this.ulVLL.Text3 = "";
            this.ulVLL.Text4 = "";
            this.ulVLL.Text5 = null;
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.ColCount = 4;
            this.userLabelQuintuple5.ColHeaderWidth = 106;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(19, 190);
            this.userLabelQuintuple5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple5.TabIndex = 9;
            this.userLabelQuintuple5.Text1 = "L-N";
            this.userLabelQuintuple5.Text2 = "L-L";
            this.userLabelQuintuple5.Text3 = "U2";
            this.userLabelQuintuple5.Text4 = "U0";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.Gray;
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 106;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(19, 152);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new System.Drawing.Size(318, 11);
            this.userLabelQuintuple4.TabIndex = 7;
            this.userLabelQuintuple4.Text1 = "Positive";
            this.userLabelQuintuple4.Text2 = "Negative";
            this.userLabelQuintuple4.Text3 = "Zero";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulHeaderVFund
            // 
            this.ulHeaderVFund.AllowNarrowSetWidth = true;
            this.ulHeaderVFund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderVFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderVFund.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVFund.ColCount = 4;
            this.ulHeaderVFund.ColHeaderWidth = 106;
            this.ulHeaderVFund.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVFund.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderVFund.Location = new System.Drawing.Point(19, 114);
            this.ulHeaderVFund.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderVFund.Name = "ulHeaderVFund";
            this.ulHeaderVFund.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVFund.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVFund.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderVFund.TabIndex = 5;
            this.ulHeaderVFund.Text1 = "A";
            this.ulHeaderVFund.Text2 = "B";
            this.ulHeaderVFund.Text3 = "C";
            this.ulHeaderVFund.Text4 = "Average";
            this.ulHeaderVFund.Text5 = "";
            // 
            // ulHeaderVLN
            // 
            this.ulHeaderVLN.AllowNarrowSetWidth = true;
            this.ulHeaderVLN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderVLN.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVLN.ColCount = 4;
            this.ulHeaderVLN.ColHeaderWidth = 106;
            this.ulHeaderVLN.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLN.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLN.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderVLN.Location = new System.Drawing.Point(19, 76);
            this.ulHeaderVLN.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderVLN.Name = "ulHeaderVLN";
            this.ulHeaderVLN.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLN.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderVLN.TabIndex = 4;
            this.ulHeaderVLN.Text1 = "A";
            this.ulHeaderVLN.Text2 = "B";
            this.ulHeaderVLN.Text3 = "C";
            this.ulHeaderVLN.Text4 = "Average";
            this.ulHeaderVLN.Text5 = "";
            // 
            // ulHeaderVLL
            // 
            this.ulHeaderVLL.AllowNarrowSetWidth = true;
            this.ulHeaderVLL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeaderVLL.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.BackColor5 = System.Drawing.Color.Gray;
            this.ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeaderVLL.ColCount = 4;
            this.ulHeaderVLL.ColHeaderWidth = 106;
            this.ulHeaderVLL.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeaderVLL.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeaderVLL.ForeColor5 = System.Drawing.Color.White;
            this.ulHeaderVLL.Location = new System.Drawing.Point(19, 38);
            this.ulHeaderVLL.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeaderVLL.Name = "ulHeaderVLL";
            this.ulHeaderVLL.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeaderVLL.Size = new System.Drawing.Size(318, 11);
            this.ulHeaderVLL.TabIndex = 1;
            this.ulHeaderVLL.Text1 = "AB";
            this.ulHeaderVLL.Text2 = "BC";
            this.ulHeaderVLL.Text3 = "CA";
            this.ulHeaderVLL.Text4 = "Average";
            this.ulHeaderVLL.Text5 = "";
            // 
            // userLabel39
            // 
            this.userLabel39.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel39.AllowNarrowSetWidth = true;
            this.userLabel39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel39.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel39.Location = new System.Drawing.Point(843, 482);
            this.userLabel39.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel39.MaximumRatio = 0.95F;
            this.userLabel39.Name = "userLabel39";
            this.userLabel39.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel39.Size = new System.Drawing.Size(136, 22);
            this.userLabel39.TabIndex = 91;
            this.userLabel39.Text = "Starts Left Number";
            // 
            // userLabel38
            // 
            this.userLabel38.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel38.AllowNarrowSetWidth = true;
            this.userLabel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel38.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel38.IsSplit = true;
            this.userLabel38.Location = new System.Drawing.Point(843, 455);
            this.userLabel38.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel38.MaximumRatio = 0.95F;
            this.userLabel38.Name = "userLabel38";
            this.userLabel38.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel38.Size = new System.Drawing.Size(136, 24);
            this.userLabel38.TabIndex = 89;
            this.userLabel38.Text = "Starts Number in Time Window";
            // 
            // userLabel37
            // 
            this.userLabel37.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel37.AllowNarrowSetWidth = true;
            this.userLabel37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel37.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel37.Location = new System.Drawing.Point(629, 482);
            this.userLabel37.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel37.MaximumRatio = 0.95F;
            this.userLabel37.Name = "userLabel37";
            this.userLabel37.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel37.Size = new System.Drawing.Size(136, 22);
            this.userLabel37.TabIndex = 82;
            this.userLabel37.Text = "Time to Restart [sec]";
            // 
            // userLabel28
            // 
            this.userLabel28.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel28.AllowNarrowSetWidth = true;
            this.userLabel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel28.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel28.Location = new System.Drawing.Point(217, 482);
            this.userLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel28.MaximumRatio = 0.95F;
            this.userLabel28.Name = "userLabel28";
            this.userLabel28.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel28.Size = new System.Drawing.Size(136, 22);
            this.userLabel28.TabIndex = 67;
            this.userLabel28.Text = "Last Starting Time [msec]";
            // 
            // userLabel35
            // 
            this.userLabel35.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel35.AllowNarrowSetWidth = true;
            this.userLabel35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel35.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel35.IsSplit = true;
            this.userLabel35.Location = new System.Drawing.Point(629, 530);
            this.userLabel35.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel35.MaximumRatio = 0.95F;
            this.userLabel35.Name = "userLabel35";
            this.userLabel35.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel35.Size = new System.Drawing.Size(136, 24);
            this.userLabel35.TabIndex = 86;
            this.userLabel35.Text = "Thermal Capacity Used [%TCU]";
            // 
            // userLabel36
            // 
            this.userLabel36.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel36.AllowNarrowSetWidth = true;
            this.userLabel36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel36.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel36.Location = new System.Drawing.Point(629, 457);
            this.userLabel36.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel36.MaximumRatio = 0.95F;
            this.userLabel36.Name = "userLabel36";
            this.userLabel36.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel36.Size = new System.Drawing.Size(136, 22);
            this.userLabel36.TabIndex = 80;
            this.userLabel36.Text = "Time to Trip [sec]";
            // 
            // userLabel34
            // 
            this.userLabel34.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel34.AllowNarrowSetWidth = true;
            this.userLabel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel34.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel34.Location = new System.Drawing.Point(629, 507);
            this.userLabel34.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel34.MaximumRatio = 0.95F;
            this.userLabel34.Name = "userLabel34";
            this.userLabel34.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel34.Size = new System.Drawing.Size(136, 22);
            this.userLabel34.TabIndex = 84;
            this.userLabel34.Text = "Current Ratio [%FLC]";
            // 
            // userLabel33
            // 
            this.userLabel33.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel33.AllowNarrowSetWidth = true;
            this.userLabel33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel33.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel33.IsSplit = true;
            this.userLabel33.Location = new System.Drawing.Point(415, 530);
            this.userLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel33.MaximumRatio = 0.95F;
            this.userLabel33.Name = "userLabel33";
            this.userLabel33.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel33.Size = new System.Drawing.Size(136, 24);
            this.userLabel33.TabIndex = 77;
            this.userLabel33.Text = "Motor Last Starting Current Ratio [%FLC]";
            // 
            // userLabel32
            // 
            this.userLabel32.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel32.AllowNarrowSetWidth = true;
            this.userLabel32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel32.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel32.IsSplit = true;
            this.userLabel32.Location = new System.Drawing.Point(415, 505);
            this.userLabel32.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel32.MaximumRatio = 0.95F;
            this.userLabel32.Name = "userLabel32";
            this.userLabel32.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel32.Size = new System.Drawing.Size(136, 24);
            this.userLabel32.TabIndex = 75;
            this.userLabel32.Text = "Motor Last Starting Time [sec]";
            // 
            // userLabel31
            // 
            this.userLabel31.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel31.AllowNarrowSetWidth = true;
            this.userLabel31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel31.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel31.Location = new System.Drawing.Point(415, 482);
            this.userLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel31.MaximumRatio = 0.95F;
            this.userLabel31.Name = "userLabel31";
            this.userLabel31.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel31.Size = new System.Drawing.Size(136, 22);
            this.userLabel31.TabIndex = 73;
            this.userLabel31.Text = "LDO in Voltage [mV]";
            this.userLabel31.Visible = false;
            // 
            // userLabel30
            // 
            this.userLabel30.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel30.AllowNarrowSetWidth = true;
            this.userLabel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel30.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel30.Location = new System.Drawing.Point(217, 532);
            this.userLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel30.MaximumRatio = 0.95F;
            this.userLabel30.Name = "userLabel30";
            this.userLabel30.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel30.Size = new System.Drawing.Size(136, 22);
            this.userLabel30.TabIndex = 71;
            this.userLabel30.Text = "Last Running Time [sec]";
            // 
            // userLabel29
            // 
            this.userLabel29.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel29.AllowNarrowSetWidth = true;
            this.userLabel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel29.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel29.IsSplit = true;
            this.userLabel29.Location = new System.Drawing.Point(217, 505);
            this.userLabel29.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel29.MaximumRatio = 0.95F;
            this.userLabel29.Name = "userLabel29";
            this.userLabel29.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel29.Size = new System.Drawing.Size(136, 24);
            this.userLabel29.TabIndex = 69;
            this.userLabel29.Text = "Running Current Max Ratio [%FLC]";
            // 
            // userLabel27
            // 
            this.userLabel27.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel27.AllowNarrowSetWidth = true;
            this.userLabel27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel27.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel27.IsSplit = true;
            this.userLabel27.Location = new System.Drawing.Point(217, 455);
            this.userLabel27.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel27.MaximumRatio = 0.95F;
            this.userLabel27.Name = "userLabel27";
            this.userLabel27.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.userLabel27.Size = new System.Drawing.Size(136, 24);
            this.userLabel27.TabIndex = 65;
            this.userLabel27.Text = "Last Starting Current Ratio [%FLC]";
            // 
            // userLabel40
            // 
            this.userLabel40.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel40.AllowNarrowSetWidth = true;
            this.userLabel40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel40.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel40.Location = new System.Drawing.Point(39, 532);
            this.userLabel40.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel40.MaximumRatio = 0.95F;
            this.userLabel40.Name = "userLabel40";
            this.userLabel40.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel40.Size = new System.Drawing.Size(116, 22);
            this.userLabel40.TabIndex = 63;
            this.userLabel40.Text = "(Running End)";
            // 
            // userLabel25
            // 
            this.userLabel25.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel25.AllowNarrowSetWidth = true;
            this.userLabel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel25.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel25.Location = new System.Drawing.Point(39, 507);
            this.userLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel25.MaximumRatio = 0.95F;
            this.userLabel25.Name = "userLabel25";
            this.userLabel25.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel25.Size = new System.Drawing.Size(116, 22);
            this.userLabel25.TabIndex = 61;
            this.userLabel25.Text = "(Running)";
            // 
            // userLabel26
            // 
            this.userLabel26.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel26.AllowNarrowSetWidth = true;
            this.userLabel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel26.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel26.Location = new System.Drawing.Point(19, 482);
            this.userLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel26.MaximumRatio = 0.95F;
            this.userLabel26.Name = "userLabel26";
            this.userLabel26.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel26.Size = new System.Drawing.Size(136, 22);
            this.userLabel26.TabIndex = 58;
            this.userLabel26.Text = "Motor State (Starting)";
            // 
            // userLabel44
            // 
            this.userLabel44.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel44.AllowNarrowSetWidth = true;
            this.userLabel44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel44.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel44.Location = new System.Drawing.Point(19, 457);
            this.userLabel44.Margin = new System.Windows.Forms.Padding(0);
            this.userLabel44.MaximumRatio = 0.95F;
            this.userLabel44.Name = "userLabel44";
            this.userLabel44.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.userLabel44.Size = new System.Drawing.Size(136, 22);
            this.userLabel44.TabIndex = 56;
            this.userLabel44.Text = "Temperature [°C]";
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(702, 5);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(336, 203);
            this.usTitlePower.TabIndex = 30;
            this.usTitlePower.Text = "Power";
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(10, 5);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(336, 326);
            this.usTitleVoltage.TabIndex = 0;
            this.usTitleVoltage.Text = "Voltage";
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(702, 218);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(336, 196);
            this.usTitleEnergy.TabIndex = 39;
            this.usTitleEnergy.Text = "Energy";
            // 
            // usStarts_Left_Number
            // 
            this.usStarts_Left_Number.Alignment = System.Drawing.StringAlignment.Far;
            this.usStarts_Left_Number.AllowNarrowSetWidth = true;
            this.usStarts_Left_Number.BorderCorner = 0;
            this.usStarts_Left_Number.CustomObject = null;
            this.usStarts_Left_Number.Location = new System.Drawing.Point(979, 482);
            this.usStarts_Left_Number.Margin = new System.Windows.Forms.Padding(0);
            this.usStarts_Left_Number.Name = "usStarts_Left_Number";
            this.usStarts_Left_Number.Offset = new System.Drawing.Point(0, 1);
            this.usStarts_Left_Number.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usStarts_Left_Number.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usStarts_Left_Number.Size = new System.Drawing.Size(50, 22);
            this.usStarts_Left_Number.TabIndex = 92;
            // 
            // usStarts_Number_Within_Time_Window
            // 
            this.usStarts_Number_Within_Time_Window.Alignment = System.Drawing.StringAlignment.Far;
            this.usStarts_Number_Within_Time_Window.AllowNarrowSetWidth = true;
            this.usStarts_Number_Within_Time_Window.BorderCorner = 0;
            this.usStarts_Number_Within_Time_Window.CustomObject = null;
            this.usStarts_Number_Within_Time_Window.Location = new System.Drawing.Point(979, 457);
            this.usStarts_Number_Within_Time_Window.Margin = new System.Windows.Forms.Padding(0);
            this.usStarts_Number_Within_Time_Window.Name = "usStarts_Number_Within_Time_Window";
            this.usStarts_Number_Within_Time_Window.Offset = new System.Drawing.Point(0, 1);
            this.usStarts_Number_Within_Time_Window.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usStarts_Number_Within_Time_Window.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usStarts_Number_Within_Time_Window.Size = new System.Drawing.Size(50, 22);
            this.usStarts_Number_Within_Time_Window.TabIndex = 90;
            // 
            // usTime_To_Restart
            // 
            this.usTime_To_Restart.Alignment = System.Drawing.StringAlignment.Far;
            this.usTime_To_Restart.AllowNarrowSetWidth = true;
            this.usTime_To_Restart.BorderCorner = 0;
            this.usTime_To_Restart.CustomObject = null;
            this.usTime_To_Restart.Location = new System.Drawing.Point(765, 482);
            this.usTime_To_Restart.Margin = new System.Windows.Forms.Padding(0);
            this.usTime_To_Restart.Name = "usTime_To_Restart";
            this.usTime_To_Restart.Offset = new System.Drawing.Point(0, 1);
            this.usTime_To_Restart.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTime_To_Restart.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTime_To_Restart.Size = new System.Drawing.Size(50, 22);
            this.usTime_To_Restart.TabIndex = 83;
            // 
            // usTime_To_Trip
            // 
            this.usTime_To_Trip.Alignment = System.Drawing.StringAlignment.Far;
            this.usTime_To_Trip.AllowNarrowSetWidth = true;
            this.usTime_To_Trip.BorderCorner = 0;
            this.usTime_To_Trip.CustomObject = null;
            this.usTime_To_Trip.Location = new System.Drawing.Point(765, 457);
            this.usTime_To_Trip.Margin = new System.Windows.Forms.Padding(0);
            this.usTime_To_Trip.Name = "usTime_To_Trip";
            this.usTime_To_Trip.Offset = new System.Drawing.Point(0, 1);
            this.usTime_To_Trip.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTime_To_Trip.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTime_To_Trip.Size = new System.Drawing.Size(50, 22);
            this.usTime_To_Trip.TabIndex = 81;
            // 
            // usTCU
            // 
            this.usTCU.Alignment = System.Drawing.StringAlignment.Far;
            this.usTCU.AllowNarrowSetWidth = true;
            this.usTCU.BorderCorner = 0;
            this.usTCU.CustomObject = null;
            this.usTCU.Location = new System.Drawing.Point(765, 532);
            this.usTCU.Margin = new System.Windows.Forms.Padding(0);
            this.usTCU.Name = "usTCU";
            this.usTCU.Offset = new System.Drawing.Point(0, 1);
            this.usTCU.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usTCU.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTCU.Size = new System.Drawing.Size(50, 22);
            this.usTCU.TabIndex = 87;
            // 
            // usMotor_Last_Starting_Time
            // 
            this.usMotor_Last_Starting_Time.Alignment = System.Drawing.StringAlignment.Far;
            this.usMotor_Last_Starting_Time.AllowNarrowSetWidth = true;
            this.usMotor_Last_Starting_Time.BorderCorner = 0;
            this.usMotor_Last_Starting_Time.CustomObject = null;
            this.usMotor_Last_Starting_Time.Location = new System.Drawing.Point(551, 507);
            this.usMotor_Last_Starting_Time.Margin = new System.Windows.Forms.Padding(0);
            this.usMotor_Last_Starting_Time.Name = "usMotor_Last_Starting_Time";
            this.usMotor_Last_Starting_Time.Offset = new System.Drawing.Point(0, 1);
            this.usMotor_Last_Starting_Time.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usMotor_Last_Starting_Time.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMotor_Last_Starting_Time.Size = new System.Drawing.Size(50, 22);
            this.usMotor_Last_Starting_Time.TabIndex = 76;
            // 
            // usLdo_In_Voltage
            // 
            this.usLdo_In_Voltage.Alignment = System.Drawing.StringAlignment.Far;
            this.usLdo_In_Voltage.AllowNarrowSetWidth = true;
            this.usLdo_In_Voltage.BorderCorner = 0;
            this.usLdo_In_Voltage.CustomObject = null;
            this.usLdo_In_Voltage.Location = new System.Drawing.Point(551, 482);
            this.usLdo_In_Voltage.Margin = new System.Windows.Forms.Padding(0);
            this.usLdo_In_Voltage.Name = "usLdo_In_Voltage";
            this.usLdo_In_Voltage.Offset = new System.Drawing.Point(0, 1);
            this.usLdo_In_Voltage.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usLdo_In_Voltage.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usLdo_In_Voltage.Size = new System.Drawing.Size(50, 22);
            this.usLdo_In_Voltage.TabIndex = 74;
            this.usLdo_In_Voltage.Visible = false;
            // 
            // usRun_Time
            // 
            this.usRun_Time.Alignment = System.Drawing.StringAlignment.Far;
            this.usRun_Time.AllowNarrowSetWidth = true;
            this.usRun_Time.BorderCorner = 0;
            this.usRun_Time.CustomObject = null;
            this.usRun_Time.Location = new System.Drawing.Point(353, 532);
            this.usRun_Time.Margin = new System.Windows.Forms.Padding(0);
            this.usRun_Time.Name = "usRun_Time";
            this.usRun_Time.Offset = new System.Drawing.Point(0, 1);
            this.usRun_Time.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usRun_Time.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usRun_Time.Size = new System.Drawing.Size(50, 22);
            this.usRun_Time.TabIndex = 72;
            // 
            // usCurrent_Ratio
            // 
            this.usCurrent_Ratio.Alignment = System.Drawing.StringAlignment.Far;
            this.usCurrent_Ratio.AllowNarrowSetWidth = true;
            this.usCurrent_Ratio.BorderCorner = 0;
            this.usCurrent_Ratio.CustomObject = null;
            this.usCurrent_Ratio.Location = new System.Drawing.Point(765, 507);
            this.usCurrent_Ratio.Margin = new System.Windows.Forms.Padding(0);
            this.usCurrent_Ratio.Name = "usCurrent_Ratio";
            this.usCurrent_Ratio.Offset = new System.Drawing.Point(0, 1);
            this.usCurrent_Ratio.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usCurrent_Ratio.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usCurrent_Ratio.Size = new System.Drawing.Size(50, 22);
            this.usCurrent_Ratio.TabIndex = 85;
            // 
            // usRunning_Current_Max
            // 
            this.usRunning_Current_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usRunning_Current_Max.AllowNarrowSetWidth = true;
            this.usRunning_Current_Max.BorderCorner = 0;
            this.usRunning_Current_Max.CustomObject = null;
            this.usRunning_Current_Max.Location = new System.Drawing.Point(353, 507);
            this.usRunning_Current_Max.Margin = new System.Windows.Forms.Padding(0);
            this.usRunning_Current_Max.Name = "usRunning_Current_Max";
            this.usRunning_Current_Max.Offset = new System.Drawing.Point(0, 1);
            this.usRunning_Current_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usRunning_Current_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usRunning_Current_Max.Size = new System.Drawing.Size(50, 22);
            this.usRunning_Current_Max.TabIndex = 70;
            // 
            // usStarting_Duration
            // 
            this.usStarting_Duration.Alignment = System.Drawing.StringAlignment.Far;
            this.usStarting_Duration.AllowNarrowSetWidth = true;
            this.usStarting_Duration.BorderCorner = 0;
            this.usStarting_Duration.CustomObject = null;
            this.usStarting_Duration.Location = new System.Drawing.Point(353, 482);
            this.usStarting_Duration.Margin = new System.Windows.Forms.Padding(0);
            this.usStarting_Duration.Name = "usStarting_Duration";
            this.usStarting_Duration.Offset = new System.Drawing.Point(0, 1);
            this.usStarting_Duration.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usStarting_Duration.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usStarting_Duration.Size = new System.Drawing.Size(50, 22);
            this.usStarting_Duration.TabIndex = 68;
            // 
            // usMotor_Last_Starting_Current_Ratio
            // 
            this.usMotor_Last_Starting_Current_Ratio.Alignment = System.Drawing.StringAlignment.Far;
            this.usMotor_Last_Starting_Current_Ratio.AllowNarrowSetWidth = true;
            this.usMotor_Last_Starting_Current_Ratio.BorderCorner = 0;
            this.usMotor_Last_Starting_Current_Ratio.CustomObject = null;
            this.usMotor_Last_Starting_Current_Ratio.Location = new System.Drawing.Point(551, 532);
            this.usMotor_Last_Starting_Current_Ratio.Margin = new System.Windows.Forms.Padding(0);
            this.usMotor_Last_Starting_Current_Ratio.Name = "usMotor_Last_Starting_Current_Ratio";
            this.usMotor_Last_Starting_Current_Ratio.Offset = new System.Drawing.Point(0, 1);
            this.usMotor_Last_Starting_Current_Ratio.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usMotor_Last_Starting_Current_Ratio.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMotor_Last_Starting_Current_Ratio.Size = new System.Drawing.Size(50, 22);
            this.usMotor_Last_Starting_Current_Ratio.TabIndex = 78;
            // 
            // usStart_Current_Max
            // 
            this.usStart_Current_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.usStart_Current_Max.AllowNarrowSetWidth = true;
            this.usStart_Current_Max.BorderCorner = 0;
            this.usStart_Current_Max.CustomObject = null;
            this.usStart_Current_Max.Location = new System.Drawing.Point(353, 457);
            this.usStart_Current_Max.Margin = new System.Windows.Forms.Padding(0);
            this.usStart_Current_Max.Name = "usStart_Current_Max";
            this.usStart_Current_Max.Offset = new System.Drawing.Point(0, 1);
            this.usStart_Current_Max.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usStart_Current_Max.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usStart_Current_Max.Size = new System.Drawing.Size(50, 22);
            this.usStart_Current_Max.TabIndex = 66;
            // 
            // usAccura_2750_Temperature
            // 
            this.usAccura_2750_Temperature.Alignment = System.Drawing.StringAlignment.Far;
            this.usAccura_2750_Temperature.AllowNarrowSetWidth = true;
            this.usAccura_2750_Temperature.BorderCorner = 0;
            this.usAccura_2750_Temperature.CustomObject = null;
            this.usAccura_2750_Temperature.Location = new System.Drawing.Point(155, 457);
            this.usAccura_2750_Temperature.Margin = new System.Windows.Forms.Padding(0);
            this.usAccura_2750_Temperature.Name = "usAccura_2750_Temperature";
            this.usAccura_2750_Temperature.Offset = new System.Drawing.Point(0, 1);
            this.usAccura_2750_Temperature.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usAccura_2750_Temperature.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usAccura_2750_Temperature.Size = new System.Drawing.Size(50, 22);
            this.usAccura_2750_Temperature.TabIndex = 57;
            // 
            // usMotor_State_0x04
            // 
            this.usMotor_State_0x04.Alignment = System.Drawing.StringAlignment.Far;
            this.usMotor_State_0x04.AllowNarrowSetWidth = true;
            this.usMotor_State_0x04.BorderCorner = 0;
            this.usMotor_State_0x04.CustomObject = null;
            this.usMotor_State_0x04.Location = new System.Drawing.Point(155, 532);
            this.usMotor_State_0x04.Margin = new System.Windows.Forms.Padding(0);
            this.usMotor_State_0x04.Name = "usMotor_State_0x04";
            this.usMotor_State_0x04.Offset = new System.Drawing.Point(0, 1);
            this.usMotor_State_0x04.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usMotor_State_0x04.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMotor_State_0x04.Size = new System.Drawing.Size(50, 22);
            this.usMotor_State_0x04.TabIndex = 64;
            // 
            // usMotor_State_0x02
            // 
            this.usMotor_State_0x02.Alignment = System.Drawing.StringAlignment.Far;
            this.usMotor_State_0x02.AllowNarrowSetWidth = true;
            this.usMotor_State_0x02.BorderCorner = 0;
            this.usMotor_State_0x02.CustomObject = null;
            this.usMotor_State_0x02.Location = new System.Drawing.Point(155, 507);
            this.usMotor_State_0x02.Margin = new System.Windows.Forms.Padding(0);
            this.usMotor_State_0x02.Name = "usMotor_State_0x02";
            this.usMotor_State_0x02.Offset = new System.Drawing.Point(0, 1);
            this.usMotor_State_0x02.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usMotor_State_0x02.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMotor_State_0x02.Size = new System.Drawing.Size(50, 22);
            this.usMotor_State_0x02.TabIndex = 62;
            // 
            // usMotor_State
            // 
            this.usMotor_State.Alignment = System.Drawing.StringAlignment.Far;
            this.usMotor_State.AllowNarrowSetWidth = true;
            this.usMotor_State.BorderCorner = 0;
            this.usMotor_State.CustomObject = null;
            this.usMotor_State.Location = new System.Drawing.Point(155, 482);
            this.usMotor_State.Margin = new System.Windows.Forms.Padding(0);
            this.usMotor_State.Name = "usMotor_State";
            this.usMotor_State.Offset = new System.Drawing.Point(0, 1);
            this.usMotor_State.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usMotor_State.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usMotor_State.Size = new System.Drawing.Size(50, 22);
            this.usMotor_State.TabIndex = 60;
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(356, 5);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(336, 409);
            this.usTitleCurrent.TabIndex = 12;
            this.usTitleCurrent.Text = "Current";
            // 
            // userShapeGroup2
            // 
            this.userShapeGroup2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeGroup2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeGroup2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userShapeGroup2.Location = new System.Drawing.Point(834, 424);
            this.userShapeGroup2.Margin = new System.Windows.Forms.Padding(5);
            this.userShapeGroup2.Name = "userShapeGroup2";
            this.userShapeGroup2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userShapeGroup2.Size = new System.Drawing.Size(204, 139);
            this.userShapeGroup2.TabIndex = 88;
            this.userShapeGroup2.Text = "Starts Limit";
            // 
            // userShapeGroup3
            // 
            this.userShapeGroup3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeGroup3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeGroup3.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userShapeGroup3.Location = new System.Drawing.Point(10, 424);
            this.userShapeGroup3.Margin = new System.Windows.Forms.Padding(5);
            this.userShapeGroup3.Name = "userShapeGroup3";
            this.userShapeGroup3.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userShapeGroup3.Size = new System.Drawing.Size(600, 139);
            this.userShapeGroup3.TabIndex = 55;
            this.userShapeGroup3.Text = "Motor";
            // 
            // userShapeGroup1
            // 
            this.userShapeGroup1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeGroup1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShapeGroup1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userShapeGroup1.Location = new System.Drawing.Point(620, 424);
            this.userShapeGroup1.Margin = new System.Windows.Forms.Padding(5);
            this.userShapeGroup1.Name = "userShapeGroup1";
            this.userShapeGroup1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userShapeGroup1.Size = new System.Drawing.Size(204, 139);
            this.userShapeGroup1.TabIndex = 79;
            this.userShapeGroup1.Text = "THR Protection";
            // 
            // usTitleRtd
            // 
            this.usTitleRtd.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleRtd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleRtd.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleRtd.Location = new System.Drawing.Point(10, 341);
            this.usTitleRtd.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleRtd.Name = "usTitleRtd";
            this.usTitleRtd.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleRtd.Size = new System.Drawing.Size(336, 73);
            this.usTitleRtd.TabIndex = 52;
            this.usTitleRtd.Text = "LCM RTD Data";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1029, 5);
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
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(1048, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // MeasureBaseSubviewUnit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasureBaseSubviewUnit";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1050, 600);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserShape usMotor_State;
        private UserShape usAccura_2750_Temperature;
        private UserShape usStart_Current_Max;
        private UserShape usMotor_Last_Starting_Current_Ratio;
        private UserShape usStarting_Duration;
        private UserShape usRunning_Current_Max;
        private UserShape usCurrent_Ratio;
        private UserShape usRun_Time;
        private UserShape usLdo_In_Voltage;
        private UserShape usMotor_Last_Starting_Time;
        private UserShape usTCU;
        private UserShape usTime_To_Trip;
        private UserShape usTime_To_Restart;
        private UserShape usStarts_Number_Within_Time_Window;
        private UserShape usStarts_Left_Number;
        private UserGroupLabel usTitleEnergy;
        private UserGroupLabel usTitleVoltage;
        private Panel panel1;
        private UserGroupLabel usTitleCurrent;
        private UserGroupLabel usTitlePower;
        private UserLabel userLabel26;
        private UserGroupLabel userShapeGroup1;
        private UserLabel userLabel39;
        private UserLabel userLabel38;
        private UserLabel userLabel37;
        private UserLabel userLabel28;
        private UserLabel userLabel35;
        private UserLabel userLabel36;
        private UserLabel userLabel34;
        private UserLabel userLabel33;
        private UserLabel userLabel32;
        private UserLabel userLabel31;
        private UserLabel userLabel30;
        private UserLabel userLabel29;
        private UserLabel userLabel27;
        private UserLabel userLabel44;
        private UserGroupLabel userShapeGroup2;
        private UserGroupLabel userShapeGroup3;
        private UserLabel userLabel40;
        private UserLabel userLabel25;
        private UserShape usMotor_State_0x04;
        private UserShape usMotor_State_0x02;
        private UserLabelQuintuple ulFreq;
        private UserLabelQuintuple ulVUnbal;
        private UserLabelQuintuple ulVSymm;
        private UserLabelQuintuple ulVFund;
        private UserLabelQuintuple ulVLN;
        private UserLabelQuintuple ulVLL;
        private UserLabelQuintuple userLabelQuintuple5;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple ulHeaderVLN;
        private UserLabelQuintuple ulHeaderVLL;
        private UserLabelQuintuple ulHeaderVFund;
        private UserLabelQuintuple ulK;
        private UserLabelQuintuple ulICrest;
        private UserLabelQuintuple ulITdd;
        private UserLabelQuintuple ulIThd;
        private UserLabelQuintuple ulIUnbal;
        private UserLabelQuintuple ulISymm;
        private UserLabelQuintuple ulIAngle;
        private UserLabelQuintuple ulIFund;
        private UserLabelQuintuple ulIDmd;
        private UserLabelQuintuple ulI;
        private UserLabelQuintuple ulHeaderIDmd;
        private UserLabelQuintuple userLabelQuintuple9;
        private UserLabelQuintuple ulHeaderIThd;
        private UserLabelQuintuple userLabelQuintuple10;
        private UserLabelQuintuple ulHeaderI;
        private UserLabelQuintuple ulPDmd;
        private UserLabelQuintuple ulPFState;
        private UserLabelQuintuple ulPF;
        private UserLabelQuintuple ulS;
        private UserLabelQuintuple ulQ;
        private UserLabelQuintuple ulP;
        private UserLabelQuintuple ulHeaderPDmd;
        private UserLabelQuintuple ulHeaderP;
        private UserLabelQuintuple userLabelQuintuple1;
        private UserLabelQuintuple ulIGr;
        private UserLabelQuintuple ulSE;
        private UserShape ulSubSE;
        private UserShape ulSubQE;
        private UserShape ulSubPE;
        private UserLabelQuintuple ulQESum;
        private UserLabelQuintuple ulPESum;
        private UserLabelQuintuple ulQENet;
        private UserLabelQuintuple ulPENet;
        private UserLabelQuintuple ulQEDel;
        private UserLabelQuintuple ulPEDel;
        private UserLabelQuintuple ulQERec;
        private UserLabelQuintuple ulPERec;
        private UserLabelQuintuple ulRtd;
        private UserLabelQuintuple ulHeaderRtd;
        private UserGroupLabel usTitleRtd;
    }
}
