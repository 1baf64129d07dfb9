using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2700.Common.Measure
{
    partial class MeasureBaseSubviewMain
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
            this.panel1 = new Panel();
            this.ulSE = new UserLabelQuintuple();
            this.ulSubSE = new UserShape();
            this.ulSubQE = new UserShape();
            this.ulSubPE = new UserShape();
            this.ulQESum = new UserLabelQuintuple();
            this.ulPESum = new UserLabelQuintuple();
            this.ulQENet = new UserLabelQuintuple();
            this.ulPENet = new UserLabelQuintuple();
            this.ulQEDel = new UserLabelQuintuple();
            this.ulPEDel = new UserLabelQuintuple();
            this.ulQERec = new UserLabelQuintuple();
            this.ulPERec = new UserLabelQuintuple();
            this.ulPDmd = new UserLabelQuintuple();
            this.ulPFState = new UserLabelQuintuple();
            this.ulPF = new UserLabelQuintuple();
            this.ulS = new UserLabelQuintuple();
            this.ulQ = new UserLabelQuintuple();
            this.ulP = new UserLabelQuintuple();
            this.ulK = new UserLabelQuintuple();
            this.ulICrest = new UserLabelQuintuple();
            this.ulITdd = new UserLabelQuintuple();
            this.ulIThd = new UserLabelQuintuple();
            this.ulIUnbal = new UserLabelQuintuple();
            this.ulISymm = new UserLabelQuintuple();
            this.ulIAngle = new UserLabelQuintuple();
            this.ulIFund = new UserLabelQuintuple();
            this.ulIDmd = new UserLabelQuintuple();
            this.ulI = new UserLabelQuintuple();
            this.ulFreq = new UserLabelQuintuple();
            this.ulVThd = new UserLabelQuintuple();
            this.ulVUnbal = new UserLabelQuintuple();
            this.ulVSymm = new UserLabelQuintuple();
            this.ulVLLAngle = new UserLabelQuintuple();
            this.ulVLNAngle = new UserLabelQuintuple();
            this.ulVFund = new UserLabelQuintuple();
            this.ulVLN = new UserLabelQuintuple();
            this.ulVLL = new UserLabelQuintuple();
            this.ulHeaderPDmd = new UserLabelQuintuple();
            this.ulHeaderP = new UserLabelQuintuple();
            this.ulHeaderIDmd = new UserLabelQuintuple();
            this.userLabelQuintuple5 = new UserLabelQuintuple();
            this.userLabelQuintuple9 = new UserLabelQuintuple();
            this.userLabelQuintuple4 = new UserLabelQuintuple();
            this.ulHeaderIThd = new UserLabelQuintuple();
            this.ulHeaderVThd = new UserLabelQuintuple();
            this.userLabelQuintuple10 = new UserLabelQuintuple();
            this.ulHeaderVLNAngle = new UserLabelQuintuple();
            this.ulHeaderVFund = new UserLabelQuintuple();
            this.ulHeaderI = new UserLabelQuintuple();
            this.ulHeaderVLN = new UserLabelQuintuple();
            this.ulHeaderVLL = new UserLabelQuintuple();
            this.usTitleEnergy = new UserGroupLabel();
            this.usTitlePower = new UserGroupLabel();
            this.usTitleCurrent = new UserGroupLabel();
            this.usTitleVoltage = new UserGroupLabel();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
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
            this.panel1.Controls.Add(this.ulFreq);
            this.panel1.Controls.Add(this.ulVThd);
            this.panel1.Controls.Add(this.ulVUnbal);
            this.panel1.Controls.Add(this.ulVSymm);
            this.panel1.Controls.Add(this.ulVLLAngle);
            this.panel1.Controls.Add(this.ulVLNAngle);
            this.panel1.Controls.Add(this.ulVFund);
            this.panel1.Controls.Add(this.ulVLN);
            this.panel1.Controls.Add(this.ulVLL);
            this.panel1.Controls.Add(this.ulHeaderPDmd);
            this.panel1.Controls.Add(this.ulHeaderP);
            this.panel1.Controls.Add(this.ulHeaderIDmd);
            this.panel1.Controls.Add(this.userLabelQuintuple5);
            this.panel1.Controls.Add(this.userLabelQuintuple9);
            this.panel1.Controls.Add(this.userLabelQuintuple4);
            this.panel1.Controls.Add(this.ulHeaderIThd);
            this.panel1.Controls.Add(this.ulHeaderVThd);
            this.panel1.Controls.Add(this.userLabelQuintuple10);
            this.panel1.Controls.Add(this.ulHeaderVLNAngle);
            this.panel1.Controls.Add(this.ulHeaderVFund);
            this.panel1.Controls.Add(this.ulHeaderI);
            this.panel1.Controls.Add(this.ulHeaderVLN);
            this.panel1.Controls.Add(this.ulHeaderVLL);
            this.panel1.Controls.Add(this.usTitleEnergy);
            this.panel1.Controls.Add(this.usTitlePower);
            this.panel1.Controls.Add(this.usTitleCurrent);
            this.panel1.Controls.Add(this.usTitleVoltage);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.ForeColor = Color.FromArgb(34, 41, 59);
            this.panel1.Location = new Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5, 0, 5, 5);
            this.panel1.Size = new Size(1048, 424);
            this.panel1.TabIndex = 2;
            // 
            // ulSE
            // 
            this.ulSE.Alignment = StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = Color.White;
            this.ulSE.BackColor1 = Color.Empty;
            this.ulSE.BackColor2 = Color.Empty;
            this.ulSE.BackColor3 = Color.Empty;
            this.ulSE.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulSE.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulSE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulSE.ColCount = 1;
            this.ulSE.ColHeaderWidth = 60;
            this.ulSE.Font = new Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = Color.Empty;
            this.ulSE.ForeColor2 = Color.Empty;
            this.ulSE.ForeColor3 = Color.Empty;
            this.ulSE.ForeColor4 = Color.Empty;
            this.ulSE.ForeColor5 = Color.Empty;
            this.ulSE.Location = new Point(711, 385);
            this.ulSE.Margin = new Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Size = new Size(150, 20);
            this.ulSE.TabIndex = 54;
            this.ulSE.Text = "Energy";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            // 
            // ulSubSE
            // 
            this.ulSubSE.Alignment = StringAlignment.Near;
            this.ulSubSE.AllowNarrowSetWidth = true;
            this.ulSubSE.BackColor = Color.FromArgb(216, 225, 238);
            this.ulSubSE.BorderCorner = 0;
            this.ulSubSE.CustomObject = null;
            this.ulSubSE.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ulSubSE.ForeColor = Color.FromArgb(14, 38, 62);
            this.ulSubSE.Location = new Point(711, 365);
            this.ulSubSE.Margin = new Padding(5);
            this.ulSubSE.MaximumRatio = 0.95F;
            this.ulSubSE.Name = "ulSubSE";
            this.ulSubSE.Padding = new Padding(2, 2, 2, 3);
            this.ulSubSE.Shape = UserShape.ShapeType.Label;
            this.ulSubSE.Size = new Size(150, 15);
            this.ulSubSE.TabIndex = 53;
            this.ulSubSE.Text = "Apparent Energy [kVAh]";
            this.ulSubSE.UseGraphicPath = true;
            // 
            // ulSubQE
            // 
            this.ulSubQE.Alignment = StringAlignment.Near;
            this.ulSubQE.AllowNarrowSetWidth = true;
            this.ulSubQE.BackColor = Color.FromArgb(216, 225, 238);
            this.ulSubQE.BorderCorner = 0;
            this.ulSubQE.CustomObject = null;
            this.ulSubQE.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ulSubQE.ForeColor = Color.FromArgb(14, 38, 62);
            this.ulSubQE.Location = new Point(879, 251);
            this.ulSubQE.Margin = new Padding(5);
            this.ulSubQE.MaximumRatio = 0.95F;
            this.ulSubQE.Name = "ulSubQE";
            this.ulSubQE.Padding = new Padding(2, 2, 2, 3);
            this.ulSubQE.Shape = UserShape.ShapeType.Label;
            this.ulSubQE.Size = new Size(150, 15);
            this.ulSubQE.TabIndex = 48;
            this.ulSubQE.Text = "Reactive Energy [kVARh]";
            this.ulSubQE.UseGraphicPath = true;
            // 
            // ulSubPE
            // 
            this.ulSubPE.Alignment = StringAlignment.Near;
            this.ulSubPE.AllowNarrowSetWidth = true;
            this.ulSubPE.BackColor = Color.FromArgb(216, 225, 238);
            this.ulSubPE.BorderCorner = 0;
            this.ulSubPE.CustomObject = null;
            this.ulSubPE.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ulSubPE.ForeColor = Color.FromArgb(14, 38, 62);
            this.ulSubPE.Location = new Point(711, 251);
            this.ulSubPE.Margin = new Padding(5);
            this.ulSubPE.MaximumRatio = 0.95F;
            this.ulSubPE.Name = "ulSubPE";
            this.ulSubPE.Padding = new Padding(2, 2, 2, 3);
            this.ulSubPE.Shape = UserShape.ShapeType.Label;
            this.ulSubPE.Size = new Size(150, 15);
            this.ulSubPE.TabIndex = 43;
            this.ulSubPE.Text = "Active Energy [kWh]";
            this.ulSubPE.UseGraphicPath = true;
            // 
            // ulQESum
            // 
            this.ulQESum.Alignment = StringAlignment.Far;
            this.ulQESum.AllowNarrowSetWidth = true;
            this.ulQESum.BackColor = Color.White;
            this.ulQESum.BackColor1 = Color.Empty;
            this.ulQESum.BackColor2 = Color.Empty;
            this.ulQESum.BackColor3 = Color.Empty;
            this.ulQESum.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulQESum.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQESum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQESum.ColCount = 1;
            this.ulQESum.ColHeaderWidth = 60;
            this.ulQESum.Font = new Font("Segoe UI", 9F);
            this.ulQESum.ForeColor1 = Color.Empty;
            this.ulQESum.ForeColor2 = Color.Empty;
            this.ulQESum.ForeColor3 = Color.Empty;
            this.ulQESum.ForeColor4 = Color.Empty;
            this.ulQESum.ForeColor5 = Color.Empty;
            this.ulQESum.Location = new Point(879, 317);
            this.ulQESum.Margin = new Padding(0);
            this.ulQESum.MaxRatio = 0.9F;
            this.ulQESum.Name = "ulQESum";
            this.ulQESum.Padding = new Padding(0, 0, 0, 3);
            this.ulQESum.Size = new Size(150, 23);
            this.ulQESum.TabIndex = 51;
            this.ulQESum.Text = "Sum";
            this.ulQESum.Text1 = "";
            this.ulQESum.Text2 = "";
            this.ulQESum.Text3 = "";
            this.ulQESum.Text4 = "";
            this.ulQESum.Text5 = null;
            // 
            // ulPESum
            // 
            this.ulPESum.Alignment = StringAlignment.Far;
            this.ulPESum.AllowNarrowSetWidth = true;
            this.ulPESum.BackColor = Color.White;
            this.ulPESum.BackColor1 = Color.Empty;
            this.ulPESum.BackColor2 = Color.Empty;
            this.ulPESum.BackColor3 = Color.Empty;
            this.ulPESum.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulPESum.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPESum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPESum.ColCount = 1;
            this.ulPESum.ColHeaderWidth = 60;
            this.ulPESum.Font = new Font("Segoe UI", 9F);
            this.ulPESum.ForeColor1 = Color.Empty;
            this.ulPESum.ForeColor2 = Color.Empty;
            this.ulPESum.ForeColor3 = Color.Empty;
            this.ulPESum.ForeColor4 = Color.Empty;
            this.ulPESum.ForeColor5 = Color.Empty;
            this.ulPESum.Location = new Point(711, 317);
            this.ulPESum.Margin = new Padding(0);
            this.ulPESum.MaxRatio = 0.9F;
            this.ulPESum.Name = "ulPESum";
            this.ulPESum.Padding = new Padding(0, 0, 0, 3);
            this.ulPESum.Size = new Size(150, 23);
            this.ulPESum.TabIndex = 46;
            this.ulPESum.Text = "Sum";
            this.ulPESum.Text1 = "";
            this.ulPESum.Text2 = "";
            this.ulPESum.Text3 = "";
            this.ulPESum.Text4 = "";
            this.ulPESum.Text5 = null;
            // 
            // ulQENet
            // 
            this.ulQENet.Alignment = StringAlignment.Far;
            this.ulQENet.AllowNarrowSetWidth = true;
            this.ulQENet.BackColor = Color.White;
            this.ulQENet.BackColor1 = Color.Empty;
            this.ulQENet.BackColor2 = Color.Empty;
            this.ulQENet.BackColor3 = Color.Empty;
            this.ulQENet.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulQENet.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQENet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQENet.ColCount = 1;
            this.ulQENet.ColHeaderWidth = 60;
            this.ulQENet.Font = new Font("Segoe UI", 9F);
            this.ulQENet.ForeColor1 = Color.Empty;
            this.ulQENet.ForeColor2 = Color.Empty;
            this.ulQENet.ForeColor3 = Color.Empty;
            this.ulQENet.ForeColor4 = Color.Empty;
            this.ulQENet.ForeColor5 = Color.Empty;
            this.ulQENet.Location = new Point(879, 340);
            this.ulQENet.Margin = new Padding(0);
            this.ulQENet.MaxRatio = 0.9F;
            this.ulQENet.Name = "ulQENet";
            this.ulQENet.Size = new Size(150, 20);
            this.ulQENet.TabIndex = 52;
            this.ulQENet.Text = "Net";
            this.ulQENet.Text1 = "";
            this.ulQENet.Text2 = "";
            this.ulQENet.Text3 = "";
            this.ulQENet.Text4 = "";
            this.ulQENet.Text5 = null;
            // 
            // ulPENet
            // 
            this.ulPENet.Alignment = StringAlignment.Far;
            this.ulPENet.AllowNarrowSetWidth = true;
            this.ulPENet.BackColor = Color.White;
            this.ulPENet.BackColor1 = Color.Empty;
            this.ulPENet.BackColor2 = Color.Empty;
            this.ulPENet.BackColor3 = Color.Empty;
            this.ulPENet.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulPENet.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPENet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPENet.ColCount = 1;
            this.ulPENet.ColHeaderWidth = 60;
            this.ulPENet.Font = new Font("Segoe UI", 9F);
            this.ulPENet.ForeColor1 = Color.Empty;
            this.ulPENet.ForeColor2 = Color.Empty;
            this.ulPENet.ForeColor3 = Color.Empty;
            this.ulPENet.ForeColor4 = Color.Empty;
            this.ulPENet.ForeColor5 = Color.Empty;
            this.ulPENet.Location = new Point(711, 340);
            this.ulPENet.Margin = new Padding(0);
            this.ulPENet.MaxRatio = 0.9F;
            this.ulPENet.Name = "ulPENet";
            this.ulPENet.Size = new Size(150, 20);
            this.ulPENet.TabIndex = 47;
            this.ulPENet.Text = "Net";
            this.ulPENet.Text1 = "";
            this.ulPENet.Text2 = "";
            this.ulPENet.Text3 = "";
            this.ulPENet.Text4 = "";
            this.ulPENet.Text5 = null;
            // 
            // ulQEDel
            // 
            this.ulQEDel.Alignment = StringAlignment.Far;
            this.ulQEDel.AllowNarrowSetWidth = true;
            this.ulQEDel.BackColor = Color.White;
            this.ulQEDel.BackColor1 = Color.Empty;
            this.ulQEDel.BackColor2 = Color.Empty;
            this.ulQEDel.BackColor3 = Color.Empty;
            this.ulQEDel.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulQEDel.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQEDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQEDel.ColCount = 1;
            this.ulQEDel.ColHeaderWidth = 60;
            this.ulQEDel.Font = new Font("Segoe UI", 9F);
            this.ulQEDel.ForeColor1 = Color.Empty;
            this.ulQEDel.ForeColor2 = Color.Empty;
            this.ulQEDel.ForeColor3 = Color.Empty;
            this.ulQEDel.ForeColor4 = Color.Empty;
            this.ulQEDel.ForeColor5 = Color.Empty;
            this.ulQEDel.Location = new Point(879, 294);
            this.ulQEDel.Margin = new Padding(0);
            this.ulQEDel.MaxRatio = 0.9F;
            this.ulQEDel.Name = "ulQEDel";
            this.ulQEDel.Padding = new Padding(0, 0, 0, 3);
            this.ulQEDel.Size = new Size(150, 23);
            this.ulQEDel.TabIndex = 50;
            this.ulQEDel.Text = "Delivered";
            this.ulQEDel.Text1 = "";
            this.ulQEDel.Text2 = "";
            this.ulQEDel.Text3 = "";
            this.ulQEDel.Text4 = "";
            this.ulQEDel.Text5 = null;
            // 
            // ulPEDel
            // 
            this.ulPEDel.Alignment = StringAlignment.Far;
            this.ulPEDel.AllowNarrowSetWidth = true;
            this.ulPEDel.BackColor = Color.White;
            this.ulPEDel.BackColor1 = Color.Empty;
            this.ulPEDel.BackColor2 = Color.Empty;
            this.ulPEDel.BackColor3 = Color.Empty;
            this.ulPEDel.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulPEDel.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPEDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPEDel.ColCount = 1;
            this.ulPEDel.ColHeaderWidth = 60;
            this.ulPEDel.Font = new Font("Segoe UI", 9F);
            this.ulPEDel.ForeColor1 = Color.Empty;
            this.ulPEDel.ForeColor2 = Color.Empty;
            this.ulPEDel.ForeColor3 = Color.Empty;
            this.ulPEDel.ForeColor4 = Color.Empty;
            this.ulPEDel.ForeColor5 = Color.Empty;
            this.ulPEDel.Location = new Point(711, 294);
            this.ulPEDel.Margin = new Padding(0);
            this.ulPEDel.MaxRatio = 0.9F;
            this.ulPEDel.Name = "ulPEDel";
            this.ulPEDel.Padding = new Padding(0, 0, 0, 3);
            this.ulPEDel.Size = new Size(150, 23);
            this.ulPEDel.TabIndex = 45;
            this.ulPEDel.Text = "Delivered";
            this.ulPEDel.Text1 = "";
            this.ulPEDel.Text2 = "";
            this.ulPEDel.Text3 = "";
            this.ulPEDel.Text4 = "";
            this.ulPEDel.Text5 = null;
            // 
            // ulQERec
            // 
            this.ulQERec.Alignment = StringAlignment.Far;
            this.ulQERec.AllowNarrowSetWidth = true;
            this.ulQERec.BackColor = Color.White;
            this.ulQERec.BackColor1 = Color.Empty;
            this.ulQERec.BackColor2 = Color.Empty;
            this.ulQERec.BackColor3 = Color.Empty;
            this.ulQERec.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulQERec.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulQERec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQERec.ColCount = 1;
            this.ulQERec.ColHeaderWidth = 60;
            this.ulQERec.Font = new Font("Segoe UI", 9F);
            this.ulQERec.ForeColor1 = Color.Empty;
            this.ulQERec.ForeColor2 = Color.Empty;
            this.ulQERec.ForeColor3 = Color.Empty;
            this.ulQERec.ForeColor4 = Color.Empty;
            this.ulQERec.ForeColor5 = Color.Empty;
            this.ulQERec.Location = new Point(879, 271);
            this.ulQERec.Margin = new Padding(0);
            this.ulQERec.MaxRatio = 0.9F;
            this.ulQERec.Name = "ulQERec";
            this.ulQERec.Padding = new Padding(0, 0, 0, 3);
            this.ulQERec.Size = new Size(150, 23);
            this.ulQERec.TabIndex = 49;
            this.ulQERec.Text = "Received";
            this.ulQERec.Text1 = "";
            this.ulQERec.Text2 = "";
            this.ulQERec.Text3 = "";
            this.ulQERec.Text4 = "";
            this.ulQERec.Text5 = null;
            // 
            // ulPERec
            // 
            this.ulPERec.Alignment = StringAlignment.Far;
            this.ulPERec.AllowNarrowSetWidth = true;
            this.ulPERec.BackColor = Color.White;
            this.ulPERec.BackColor1 = Color.Empty;
            this.ulPERec.BackColor2 = Color.Empty;
            this.ulPERec.BackColor3 = Color.Empty;
            this.ulPERec.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulPERec.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPERec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPERec.ColCount = 1;
            this.ulPERec.ColHeaderWidth = 60;
            this.ulPERec.Font = new Font("Segoe UI", 9F);
            this.ulPERec.ForeColor1 = Color.Empty;
            this.ulPERec.ForeColor2 = Color.Empty;
            this.ulPERec.ForeColor3 = Color.Empty;
            this.ulPERec.ForeColor4 = Color.Empty;
            this.ulPERec.ForeColor5 = Color.Empty;
            this.ulPERec.Location = new Point(711, 271);
            this.ulPERec.Margin = new Padding(0);
            this.ulPERec.MaxRatio = 0.9F;
            this.ulPERec.Name = "ulPERec";
            this.ulPERec.Padding = new Padding(0, 0, 0, 3);
            this.ulPERec.Size = new Size(150, 23);
            this.ulPERec.TabIndex = 44;
            this.ulPERec.Text = "Received";
            this.ulPERec.Text1 = "";
            this.ulPERec.Text2 = "";
            this.ulPERec.Text3 = "";
            this.ulPERec.Text4 = "";
            this.ulPERec.Text5 = null;
            // 
            // ulPDmd
            // 
            this.ulPDmd.Alignment = StringAlignment.Far;
            this.ulPDmd.AllowNarrowSetWidth = true;
            this.ulPDmd.BackColor = Color.White;
            this.ulPDmd.BackColor1 = Color.Empty;
            this.ulPDmd.BackColor2 = Color.Empty;
            this.ulPDmd.BackColor3 = Color.Empty;
            this.ulPDmd.BackColor4 = Color.Empty;
            this.ulPDmd.BackColor5 = Color.Empty;
            this.ulPDmd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPDmd.ColCount = 4;
            this.ulPDmd.ColHeaderWidth = 106;
            this.ulPDmd.Font = new Font("Segoe UI", 9F);
            this.ulPDmd.ForeColor1 = Color.Empty;
            this.ulPDmd.ForeColor2 = Color.Empty;
            this.ulPDmd.ForeColor3 = Color.Empty;
            this.ulPDmd.ForeColor4 = Color.Empty;
            this.ulPDmd.ForeColor5 = Color.Empty;
            this.ulPDmd.Location = new Point(711, 179);
            this.ulPDmd.Margin = new Padding(0);
            this.ulPDmd.MaxRatio = 0.9F;
            this.ulPDmd.Name = "ulPDmd";
            this.ulPDmd.PaddingText = new Padding(0, 3, 0, 0);
            this.ulPDmd.Size = new Size(318, 20);
            this.ulPDmd.TabIndex = 41;
            this.ulPDmd.Text = "Demand Power [W]";
            this.ulPDmd.Text1 = "";
            this.ulPDmd.Text2 = "";
            this.ulPDmd.Text3 = "";
            this.ulPDmd.Text4 = "";
            this.ulPDmd.Text5 = null;
            // 
            // ulPFState
            // 
            this.ulPFState.Alignment = StringAlignment.Far;
            this.ulPFState.AllowNarrowSetWidth = true;
            this.ulPFState.BackColor = Color.White;
            this.ulPFState.BackColor1 = Color.Empty;
            this.ulPFState.BackColor2 = Color.Empty;
            this.ulPFState.BackColor3 = Color.Empty;
            this.ulPFState.BackColor4 = Color.Empty;
            this.ulPFState.BackColor5 = Color.Empty;
            this.ulPFState.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPFState.ColCount = 4;
            this.ulPFState.ColHeaderWidth = 106;
            this.ulPFState.Font = new Font("Segoe UI", 9F);
            this.ulPFState.ForeColor1 = Color.Empty;
            this.ulPFState.ForeColor2 = Color.Empty;
            this.ulPFState.ForeColor3 = Color.Empty;
            this.ulPFState.ForeColor4 = Color.Empty;
            this.ulPFState.ForeColor5 = Color.Empty;
            this.ulPFState.Location = new Point(711, 141);
            this.ulPFState.Margin = new Padding(0);
            this.ulPFState.MaxRatio = 0.9F;
            this.ulPFState.Name = "ulPFState";
            this.ulPFState.Padding = new Padding(0, 0, 0, 3);
            this.ulPFState.PaddingText = new Padding(0, 3, 0, 3);
            this.ulPFState.Size = new Size(318, 23);
            this.ulPFState.TabIndex = 39;
            this.ulPFState.Text = "Phase Angle State";
            this.ulPFState.Text1 = "";
            this.ulPFState.Text2 = "";
            this.ulPFState.Text3 = "";
            this.ulPFState.Text4 = "";
            this.ulPFState.Text5 = null;
            // 
            // ulPF
            // 
            this.ulPF.Alignment = StringAlignment.Far;
            this.ulPF.AllowNarrowSetWidth = true;
            this.ulPF.BackColor = Color.White;
            this.ulPF.BackColor1 = Color.Empty;
            this.ulPF.BackColor2 = Color.Empty;
            this.ulPF.BackColor3 = Color.Empty;
            this.ulPF.BackColor4 = Color.Empty;
            this.ulPF.BackColor5 = Color.Empty;
            this.ulPF.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPF.ColCount = 4;
            this.ulPF.ColHeaderWidth = 106;
            this.ulPF.Font = new Font("Segoe UI", 9F);
            this.ulPF.ForeColor1 = Color.Empty;
            this.ulPF.ForeColor2 = Color.Empty;
            this.ulPF.ForeColor3 = Color.Empty;
            this.ulPF.ForeColor4 = Color.Empty;
            this.ulPF.ForeColor5 = Color.Empty;
            this.ulPF.Location = new Point(711, 118);
            this.ulPF.Margin = new Padding(0);
            this.ulPF.MaxRatio = 0.9F;
            this.ulPF.Name = "ulPF";
            this.ulPF.Padding = new Padding(0, 0, 0, 3);
            this.ulPF.PaddingText = new Padding(0, 3, 0, 3);
            this.ulPF.Size = new Size(318, 23);
            this.ulPF.TabIndex = 38;
            this.ulPF.Text = "Power Factor";
            this.ulPF.Text1 = "";
            this.ulPF.Text2 = "";
            this.ulPF.Text3 = "";
            this.ulPF.Text4 = "";
            this.ulPF.Text5 = null;
            // 
            // ulS
            // 
            this.ulS.Alignment = StringAlignment.Far;
            this.ulS.AllowNarrowSetWidth = true;
            this.ulS.BackColor = Color.White;
            this.ulS.BackColor1 = Color.Empty;
            this.ulS.BackColor2 = Color.Empty;
            this.ulS.BackColor3 = Color.Empty;
            this.ulS.BackColor4 = Color.Empty;
            this.ulS.BackColor5 = Color.Empty;
            this.ulS.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulS.ColCount = 4;
            this.ulS.ColHeaderWidth = 106;
            this.ulS.Font = new Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = Color.Empty;
            this.ulS.ForeColor2 = Color.Empty;
            this.ulS.ForeColor3 = Color.Empty;
            this.ulS.ForeColor4 = Color.Empty;
            this.ulS.ForeColor5 = Color.Empty;
            this.ulS.Location = new Point(711, 95);
            this.ulS.Margin = new Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.Padding = new Padding(0, 0, 0, 3);
            this.ulS.PaddingText = new Padding(0, 3, 0, 3);
            this.ulS.Size = new Size(318, 23);
            this.ulS.TabIndex = 37;
            this.ulS.Text = "Apparent [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
            // 
            // ulQ
            // 
            this.ulQ.Alignment = StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor = Color.White;
            this.ulQ.BackColor1 = Color.Empty;
            this.ulQ.BackColor2 = Color.Empty;
            this.ulQ.BackColor3 = Color.Empty;
            this.ulQ.BackColor4 = Color.Empty;
            this.ulQ.BackColor5 = Color.Empty;
            this.ulQ.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulQ.ColCount = 4;
            this.ulQ.ColHeaderWidth = 106;
            this.ulQ.Font = new Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = Color.Empty;
            this.ulQ.ForeColor2 = Color.Empty;
            this.ulQ.ForeColor3 = Color.Empty;
            this.ulQ.ForeColor4 = Color.Empty;
            this.ulQ.ForeColor5 = Color.Empty;
            this.ulQ.Location = new Point(711, 72);
            this.ulQ.Margin = new Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new Padding(0, 0, 0, 3);
            this.ulQ.PaddingText = new Padding(0, 3, 0, 3);
            this.ulQ.Size = new Size(318, 23);
            this.ulQ.TabIndex = 36;
            this.ulQ.Text = "Reactive [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            // 
            // ulP
            // 
            this.ulP.Alignment = StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor = Color.White;
            this.ulP.BackColor1 = Color.Empty;
            this.ulP.BackColor2 = Color.Empty;
            this.ulP.BackColor3 = Color.Empty;
            this.ulP.BackColor4 = Color.Empty;
            this.ulP.BackColor5 = Color.Empty;
            this.ulP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulP.ColCount = 4;
            this.ulP.ColHeaderWidth = 106;
            this.ulP.Font = new Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = Color.Empty;
            this.ulP.ForeColor2 = Color.Empty;
            this.ulP.ForeColor3 = Color.Empty;
            this.ulP.ForeColor4 = Color.Empty;
            this.ulP.ForeColor5 = Color.Empty;
            this.ulP.Location = new Point(711, 49);
            this.ulP.Margin = new Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new Padding(0, 0, 0, 3);
            this.ulP.PaddingText = new Padding(0, 3, 0, 3);
            this.ulP.Size = new Size(318, 23);
            this.ulP.TabIndex = 35;
            this.ulP.Text = "Active [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // ulK
            // 
            this.ulK.Alignment = StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = Color.White;
            this.ulK.BackColor1 = Color.Empty;
            this.ulK.BackColor2 = Color.Empty;
            this.ulK.BackColor3 = Color.Empty;
            this.ulK.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulK.BackColor5 = Color.Empty;
            this.ulK.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulK.ColCount = 4;
            this.ulK.ColHeaderWidth = 106;
            this.ulK.Font = new Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = Color.Empty;
            this.ulK.ForeColor2 = Color.Empty;
            this.ulK.ForeColor3 = Color.Empty;
            this.ulK.ForeColor4 = Color.Empty;
            this.ulK.ForeColor5 = Color.Empty;
            this.ulK.Location = new Point(365, 278);
            this.ulK.Margin = new Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new Padding(0, 0, 0, 3);
            this.ulK.PaddingText = new Padding(0, 3, 0, 3);
            this.ulK.Size = new Size(318, 23);
            this.ulK.TabIndex = 32;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // ulICrest
            // 
            this.ulICrest.Alignment = StringAlignment.Far;
            this.ulICrest.AllowNarrowSetWidth = true;
            this.ulICrest.BackColor = Color.White;
            this.ulICrest.BackColor1 = Color.Empty;
            this.ulICrest.BackColor2 = Color.Empty;
            this.ulICrest.BackColor3 = Color.Empty;
            this.ulICrest.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulICrest.BackColor5 = Color.Empty;
            this.ulICrest.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulICrest.ColCount = 4;
            this.ulICrest.ColHeaderWidth = 106;
            this.ulICrest.Font = new Font("Segoe UI", 9F);
            this.ulICrest.ForeColor1 = Color.Empty;
            this.ulICrest.ForeColor2 = Color.Empty;
            this.ulICrest.ForeColor3 = Color.Empty;
            this.ulICrest.ForeColor4 = Color.Empty;
            this.ulICrest.ForeColor5 = Color.Empty;
            this.ulICrest.Location = new Point(365, 255);
            this.ulICrest.Margin = new Padding(0);
            this.ulICrest.MaxRatio = 0.9F;
            this.ulICrest.Name = "ulICrest";
            this.ulICrest.Padding = new Padding(0, 0, 0, 3);
            this.ulICrest.PaddingText = new Padding(0, 3, 0, 3);
            this.ulICrest.Size = new Size(318, 23);
            this.ulICrest.TabIndex = 31;
            this.ulICrest.Text = "Crest Factor";
            this.ulICrest.Text1 = "";
            this.ulICrest.Text2 = "";
            this.ulICrest.Text3 = "";
            this.ulICrest.Text4 = "";
            this.ulICrest.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = Color.White;
            this.ulITdd.BackColor1 = Color.Empty;
            this.ulITdd.BackColor2 = Color.Empty;
            this.ulITdd.BackColor3 = Color.Empty;
            this.ulITdd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulITdd.BackColor5 = Color.Empty;
            this.ulITdd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulITdd.ColCount = 4;
            this.ulITdd.ColHeaderWidth = 106;
            this.ulITdd.Font = new Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = Color.Empty;
            this.ulITdd.ForeColor2 = Color.Empty;
            this.ulITdd.ForeColor3 = Color.Empty;
            this.ulITdd.ForeColor4 = Color.Empty;
            this.ulITdd.ForeColor5 = Color.Empty;
            this.ulITdd.Location = new Point(365, 232);
            this.ulITdd.Margin = new Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new Padding(0, 0, 0, 3);
            this.ulITdd.PaddingText = new Padding(0, 3, 0, 3);
            this.ulITdd.Size = new Size(318, 23);
            this.ulITdd.TabIndex = 30;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = Color.White;
            this.ulIThd.BackColor1 = Color.Empty;
            this.ulIThd.BackColor2 = Color.Empty;
            this.ulIThd.BackColor3 = Color.Empty;
            this.ulIThd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIThd.BackColor5 = Color.Empty;
            this.ulIThd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIThd.ColCount = 4;
            this.ulIThd.ColHeaderWidth = 106;
            this.ulIThd.Font = new Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = Color.Empty;
            this.ulIThd.ForeColor2 = Color.Empty;
            this.ulIThd.ForeColor3 = Color.Empty;
            this.ulIThd.ForeColor4 = Color.Empty;
            this.ulIThd.ForeColor5 = Color.Empty;
            this.ulIThd.Location = new Point(365, 209);
            this.ulIThd.Margin = new Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new Padding(0, 0, 0, 3);
            this.ulIThd.PaddingText = new Padding(0, 3, 0, 3);
            this.ulIThd.Size = new Size(318, 23);
            this.ulIThd.TabIndex = 29;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulIUnbal
            // 
            this.ulIUnbal.Alignment = StringAlignment.Far;
            this.ulIUnbal.AllowNarrowSetWidth = true;
            this.ulIUnbal.BackColor = Color.White;
            this.ulIUnbal.BackColor1 = Color.Empty;
            this.ulIUnbal.BackColor2 = Color.Empty;
            this.ulIUnbal.BackColor3 = Color.Empty;
            this.ulIUnbal.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIUnbal.BackColor5 = Color.Empty;
            this.ulIUnbal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIUnbal.ColCount = 4;
            this.ulIUnbal.ColHeaderWidth = 106;
            this.ulIUnbal.Font = new Font("Segoe UI", 9F);
            this.ulIUnbal.ForeColor1 = Color.Empty;
            this.ulIUnbal.ForeColor2 = Color.Empty;
            this.ulIUnbal.ForeColor3 = Color.Empty;
            this.ulIUnbal.ForeColor4 = Color.Empty;
            this.ulIUnbal.ForeColor5 = Color.Empty;
            this.ulIUnbal.IsSplit = true;
            this.ulIUnbal.Location = new Point(365, 171);
            this.ulIUnbal.Margin = new Padding(0);
            this.ulIUnbal.MaxRatio = 0.9F;
            this.ulIUnbal.Name = "ulIUnbal";
            this.ulIUnbal.Padding = new Padding(0, 0, 0, 3);
            this.ulIUnbal.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIUnbal.Size = new Size(318, 23);
            this.ulIUnbal.TabIndex = 27;
            this.ulIUnbal.Text = "Current Unbalance [%]";
            this.ulIUnbal.Text1 = "";
            this.ulIUnbal.Text2 = "";
            this.ulIUnbal.Text3 = "";
            this.ulIUnbal.Text4 = "";
            this.ulIUnbal.Text5 = null;
            // 
            // ulISymm
            // 
            this.ulISymm.Alignment = StringAlignment.Far;
            this.ulISymm.AllowNarrowSetWidth = true;
            this.ulISymm.BackColor = Color.White;
            this.ulISymm.BackColor1 = Color.Empty;
            this.ulISymm.BackColor2 = Color.Empty;
            this.ulISymm.BackColor3 = Color.Empty;
            this.ulISymm.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulISymm.BackColor5 = Color.Empty;
            this.ulISymm.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulISymm.ColCount = 4;
            this.ulISymm.ColHeaderWidth = 106;
            this.ulISymm.Font = new Font("Segoe UI", 9F);
            this.ulISymm.ForeColor1 = Color.Empty;
            this.ulISymm.ForeColor2 = Color.Empty;
            this.ulISymm.ForeColor3 = Color.Empty;
            this.ulISymm.ForeColor4 = Color.Empty;
            this.ulISymm.ForeColor5 = Color.Empty;
            this.ulISymm.IsSplit = true;
            this.ulISymm.Location = new Point(365, 133);
            this.ulISymm.Margin = new Padding(0);
            this.ulISymm.MaxRatio = 0.9F;
            this.ulISymm.Name = "ulISymm";
            this.ulISymm.Padding = new Padding(0, 0, 0, 3);
            this.ulISymm.PaddingText = new Padding(0, 4, 0, 3);
            this.ulISymm.Size = new Size(318, 23);
            this.ulISymm.TabIndex = 25;
            this.ulISymm.Text = "Curr._Symmetrical Components_[A]";
            this.ulISymm.Text1 = "";
            this.ulISymm.Text2 = "";
            this.ulISymm.Text3 = "";
            this.ulISymm.Text4 = "";
            this.ulISymm.Text5 = null;
            // 
            // ulIAngle
            // 
            this.ulIAngle.Alignment = StringAlignment.Far;
            this.ulIAngle.AllowNarrowSetWidth = true;
            this.ulIAngle.BackColor = Color.White;
            this.ulIAngle.BackColor1 = Color.Empty;
            this.ulIAngle.BackColor2 = Color.Empty;
            this.ulIAngle.BackColor3 = Color.Empty;
            this.ulIAngle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIAngle.BackColor5 = Color.Empty;
            this.ulIAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIAngle.ColCount = 4;
            this.ulIAngle.ColHeaderWidth = 106;
            this.ulIAngle.Font = new Font("Segoe UI", 9F);
            this.ulIAngle.ForeColor1 = Color.Empty;
            this.ulIAngle.ForeColor2 = Color.Empty;
            this.ulIAngle.ForeColor3 = Color.Empty;
            this.ulIAngle.ForeColor4 = Color.Empty;
            this.ulIAngle.ForeColor5 = Color.Empty;
            this.ulIAngle.Location = new Point(365, 95);
            this.ulIAngle.Margin = new Padding(0);
            this.ulIAngle.MaxRatio = 0.9F;
            this.ulIAngle.Name = "ulIAngle";
            this.ulIAngle.Padding = new Padding(0, 0, 0, 3);
            this.ulIAngle.PaddingText = new Padding(0, 3, 0, 3);
            this.ulIAngle.Size = new Size(318, 23);
            this.ulIAngle.TabIndex = 21;
            this.ulIAngle.Text = "Current Angle [deg]";
            this.ulIAngle.Text1 = "";
            this.ulIAngle.Text2 = "";
            this.ulIAngle.Text3 = "";
            this.ulIAngle.Text4 = "";
            this.ulIAngle.Text5 = null;
            // 
            // ulIFund
            // 
            this.ulIFund.Alignment = StringAlignment.Far;
            this.ulIFund.AllowNarrowSetWidth = true;
            this.ulIFund.BackColor = Color.White;
            this.ulIFund.BackColor1 = Color.Empty;
            this.ulIFund.BackColor2 = Color.Empty;
            this.ulIFund.BackColor3 = Color.Empty;
            this.ulIFund.BackColor4 = Color.Empty;
            this.ulIFund.BackColor5 = Color.Empty;
            this.ulIFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFund.ColCount = 4;
            this.ulIFund.ColHeaderWidth = 106;
            this.ulIFund.Font = new Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = Color.Empty;
            this.ulIFund.ForeColor2 = Color.Empty;
            this.ulIFund.ForeColor3 = Color.Empty;
            this.ulIFund.ForeColor4 = Color.Empty;
            this.ulIFund.ForeColor5 = Color.Empty;
            this.ulIFund.Location = new Point(365, 72);
            this.ulIFund.Margin = new Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new Padding(0, 0, 0, 3);
            this.ulIFund.PaddingText = new Padding(0, 3, 0, 3);
            this.ulIFund.Size = new Size(318, 23);
            this.ulIFund.TabIndex = 20;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIDmd
            // 
            this.ulIDmd.Alignment = StringAlignment.Far;
            this.ulIDmd.AllowNarrowSetWidth = true;
            this.ulIDmd.BackColor = Color.White;
            this.ulIDmd.BackColor1 = Color.Empty;
            this.ulIDmd.BackColor2 = Color.Empty;
            this.ulIDmd.BackColor3 = Color.Empty;
            this.ulIDmd.BackColor4 = Color.Empty;
            this.ulIDmd.BackColor5 = Color.Empty;
            this.ulIDmd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIDmd.ColCount = 4;
            this.ulIDmd.ColHeaderWidth = 106;
            this.ulIDmd.Font = new Font("Segoe UI", 9F);
            this.ulIDmd.ForeColor1 = Color.Empty;
            this.ulIDmd.ForeColor2 = Color.Empty;
            this.ulIDmd.ForeColor3 = Color.Empty;
            this.ulIDmd.ForeColor4 = Color.Empty;
            this.ulIDmd.ForeColor5 = Color.Empty;
            this.ulIDmd.Location = new Point(365, 316);
            this.ulIDmd.Margin = new Padding(0);
            this.ulIDmd.MaxRatio = 0.9F;
            this.ulIDmd.Name = "ulIDmd";
            this.ulIDmd.Padding = new Padding(0, 0, 0, 3);
            this.ulIDmd.PaddingText = new Padding(0, 3, 0, 3);
            this.ulIDmd.Size = new Size(318, 23);
            this.ulIDmd.TabIndex = 23;
            this.ulIDmd.Text = "Demand Current [A]";
            this.ulIDmd.Text1 = "";
            this.ulIDmd.Text2 = "";
            this.ulIDmd.Text3 = "";
            this.ulIDmd.Text4 = "";
            this.ulIDmd.Text5 = null;
            // 
            // ulI
            // 
            this.ulI.Alignment = StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = Color.White;
            this.ulI.BackColor1 = Color.Empty;
            this.ulI.BackColor2 = Color.Empty;
            this.ulI.BackColor3 = Color.Empty;
            this.ulI.BackColor4 = Color.Empty;
            this.ulI.BackColor5 = Color.Empty;
            this.ulI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI.ColCount = 4;
            this.ulI.ColHeaderWidth = 106;
            this.ulI.Font = new Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = Color.Empty;
            this.ulI.ForeColor2 = Color.Empty;
            this.ulI.ForeColor3 = Color.Empty;
            this.ulI.ForeColor4 = Color.Empty;
            this.ulI.ForeColor5 = Color.Empty;
            this.ulI.Location = new Point(365, 49);
            this.ulI.Margin = new Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new Padding(0, 0, 0, 3);
            this.ulI.PaddingText = new Padding(0, 3, 0, 3);
            this.ulI.Size = new Size(318, 23);
            this.ulI.TabIndex = 19;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulFreq
            // 
            this.ulFreq.Alignment = StringAlignment.Far;
            this.ulFreq.AllowNarrowSetWidth = true;
            this.ulFreq.BackColor = Color.White;
            this.ulFreq.BackColor1 = Color.Empty;
            this.ulFreq.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulFreq.BackColor5 = Color.Empty;
            this.ulFreq.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulFreq.ColCount = 4;
            this.ulFreq.ColHeaderWidth = 106;
            this.ulFreq.Font = new Font("Segoe UI", 9F);
            this.ulFreq.ForeColor1 = Color.Empty;
            this.ulFreq.ForeColor2 = Color.Empty;
            this.ulFreq.ForeColor3 = Color.Empty;
            this.ulFreq.ForeColor4 = Color.Empty;
            this.ulFreq.ForeColor5 = Color.Empty;
            this.ulFreq.Location = new Point(19, 385);
            this.ulFreq.Margin = new Padding(0);
            this.ulFreq.MaxRatio = 0.9F;
            this.ulFreq.Name = "ulFreq";
            this.ulFreq.PaddingText = new Padding(0, 3, 0, 0);
            this.ulFreq.Size = new Size(318, 20);
            this.ulFreq.TabIndex = 16;
            this.ulFreq.Text = "Frequency [Hz]";
            this.ulFreq.Text1 = "";
            this.ulFreq.Text2 = "";
            this.ulFreq.Text3 = "";
            this.ulFreq.Text4 = "";
            this.ulFreq.Text5 = null;
            // 
            // ulVThd
            // 
            this.ulVThd.Alignment = StringAlignment.Far;
            this.ulVThd.AllowNarrowSetWidth = true;
            this.ulVThd.BackColor = Color.White;
            this.ulVThd.BackColor1 = Color.Empty;
            this.ulVThd.BackColor2 = Color.Empty;
            this.ulVThd.BackColor3 = Color.Empty;
            this.ulVThd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVThd.BackColor5 = Color.Empty;
            this.ulVThd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVThd.ColCount = 4;
            this.ulVThd.ColHeaderWidth = 106;
            this.ulVThd.Font = new Font("Segoe UI", 9F);
            this.ulVThd.ForeColor1 = Color.Empty;
            this.ulVThd.ForeColor2 = Color.Empty;
            this.ulVThd.ForeColor3 = Color.Empty;
            this.ulVThd.ForeColor4 = Color.Empty;
            this.ulVThd.ForeColor5 = Color.Empty;
            this.ulVThd.Location = new Point(19, 300);
            this.ulVThd.Margin = new Padding(0);
            this.ulVThd.MaxRatio = 0.9F;
            this.ulVThd.Name = "ulVThd";
            this.ulVThd.Padding = new Padding(0, 0, 0, 3);
            this.ulVThd.PaddingText = new Padding(0, 3, 0, 3);
            this.ulVThd.Size = new Size(318, 23);
            this.ulVThd.TabIndex = 15;
            this.ulVThd.Text = "Voltage THD [%]";
            this.ulVThd.Text1 = "";
            this.ulVThd.Text2 = "";
            this.ulVThd.Text3 = "";
            this.ulVThd.Text4 = "";
            this.ulVThd.Text5 = null;
            // 
            // ulVUnbal
            // 
            this.ulVUnbal.Alignment = StringAlignment.Far;
            this.ulVUnbal.AllowNarrowSetWidth = true;
            this.ulVUnbal.BackColor = Color.White;
            this.ulVUnbal.BackColor1 = Color.Empty;
            this.ulVUnbal.BackColor2 = Color.Empty;
            this.ulVUnbal.BackColor3 = Color.Empty;
            this.ulVUnbal.BackColor4 = Color.Empty;
            this.ulVUnbal.BackColor5 = Color.Empty;
            this.ulVUnbal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVUnbal.ColCount = 4;
            this.ulVUnbal.ColHeaderWidth = 106;
            this.ulVUnbal.Font = new Font("Segoe UI", 9F);
            this.ulVUnbal.ForeColor1 = Color.Empty;
            this.ulVUnbal.ForeColor2 = Color.Empty;
            this.ulVUnbal.ForeColor3 = Color.Empty;
            this.ulVUnbal.ForeColor4 = Color.Empty;
            this.ulVUnbal.ForeColor5 = Color.Empty;
            this.ulVUnbal.IsSplit = true;
            this.ulVUnbal.Location = new Point(19, 262);
            this.ulVUnbal.Margin = new Padding(0);
            this.ulVUnbal.MaxRatio = 0.9F;
            this.ulVUnbal.Name = "ulVUnbal";
            this.ulVUnbal.Padding = new Padding(0, 0, 0, 3);
            this.ulVUnbal.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVUnbal.Size = new Size(318, 23);
            this.ulVUnbal.TabIndex = 12;
            this.ulVUnbal.Text = "Voltage Unbalance [%]";
            this.ulVUnbal.Text1 = "";
            this.ulVUnbal.Text2 = "";
            this.ulVUnbal.Text3 = "";
            this.ulVUnbal.Text4 = "";
            this.ulVUnbal.Text5 = null;
            // 
            // ulVSymm
            // 
            this.ulVSymm.Alignment = StringAlignment.Far;
            this.ulVSymm.AllowNarrowSetWidth = true;
            this.ulVSymm.BackColor = Color.White;
            this.ulVSymm.BackColor1 = Color.Empty;
            this.ulVSymm.BackColor2 = Color.Empty;
            this.ulVSymm.BackColor3 = Color.Empty;
            this.ulVSymm.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVSymm.BackColor5 = Color.Empty;
            this.ulVSymm.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVSymm.ColCount = 4;
            this.ulVSymm.ColHeaderWidth = 106;
            this.ulVSymm.Font = new Font("Segoe UI", 9F);
            this.ulVSymm.ForeColor1 = Color.Empty;
            this.ulVSymm.ForeColor2 = Color.Empty;
            this.ulVSymm.ForeColor3 = Color.Empty;
            this.ulVSymm.ForeColor4 = Color.Empty;
            this.ulVSymm.ForeColor5 = Color.Empty;
            this.ulVSymm.IsSplit = true;
            this.ulVSymm.Location = new Point(19, 224);
            this.ulVSymm.Margin = new Padding(0);
            this.ulVSymm.MaxRatio = 0.9F;
            this.ulVSymm.Name = "ulVSymm";
            this.ulVSymm.Padding = new Padding(0, 0, 0, 3);
            this.ulVSymm.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVSymm.Size = new Size(318, 23);
            this.ulVSymm.TabIndex = 11;
            this.ulVSymm.Text = "Volt._Symmetrical Components_[V]";
            this.ulVSymm.Text1 = "";
            this.ulVSymm.Text2 = "";
            this.ulVSymm.Text3 = "";
            this.ulVSymm.Text4 = "";
            this.ulVSymm.Text5 = null;
            // 
            // ulVLLAngle
            // 
            this.ulVLLAngle.Alignment = StringAlignment.Far;
            this.ulVLLAngle.AllowNarrowSetWidth = true;
            this.ulVLLAngle.BackColor = Color.White;
            this.ulVLLAngle.BackColor1 = Color.Empty;
            this.ulVLLAngle.BackColor2 = Color.Empty;
            this.ulVLLAngle.BackColor3 = Color.Empty;
            this.ulVLLAngle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVLLAngle.BackColor5 = Color.Empty;
            this.ulVLLAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLAngle.ColCount = 4;
            this.ulVLLAngle.ColHeaderWidth = 106;
            this.ulVLLAngle.Font = new Font("Segoe UI", 9F);
            this.ulVLLAngle.ForeColor1 = Color.Empty;
            this.ulVLLAngle.ForeColor2 = Color.Empty;
            this.ulVLLAngle.ForeColor3 = Color.Empty;
            this.ulVLLAngle.ForeColor4 = Color.Empty;
            this.ulVLLAngle.ForeColor5 = Color.Empty;
            this.ulVLLAngle.IsSplit = true;
            this.ulVLLAngle.Location = new Point(19, 186);
            this.ulVLLAngle.Margin = new Padding(0);
            this.ulVLLAngle.MaxRatio = 0.9F;
            this.ulVLLAngle.Name = "ulVLLAngle";
            this.ulVLLAngle.Padding = new Padding(0, 0, 0, 3);
            this.ulVLLAngle.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVLLAngle.Size = new Size(318, 23);
            this.ulVLLAngle.TabIndex = 9;
            this.ulVLLAngle.Text = "Voltage L-L Angle [deg]";
            this.ulVLLAngle.Text1 = "";
            this.ulVLLAngle.Text2 = "";
            this.ulVLLAngle.Text3 = "";
            this.ulVLLAngle.Text4 = "";
            this.ulVLLAngle.Text5 = null;
            // 
            // ulVLNAngle
            // 
            this.ulVLNAngle.Alignment = StringAlignment.Far;
            this.ulVLNAngle.AllowNarrowSetWidth = true;
            this.ulVLNAngle.BackColor = Color.White;
            this.ulVLNAngle.BackColor1 = Color.Empty;
            this.ulVLNAngle.BackColor2 = Color.Empty;
            this.ulVLNAngle.BackColor3 = Color.Empty;
            this.ulVLNAngle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVLNAngle.BackColor5 = Color.Empty;
            this.ulVLNAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNAngle.ColCount = 4;
            this.ulVLNAngle.ColHeaderWidth = 106;
            this.ulVLNAngle.Font = new Font("Segoe UI", 9F);
            this.ulVLNAngle.ForeColor1 = Color.Empty;
            this.ulVLNAngle.ForeColor2 = Color.Empty;
            this.ulVLNAngle.ForeColor3 = Color.Empty;
            this.ulVLNAngle.ForeColor4 = Color.Empty;
            this.ulVLNAngle.ForeColor5 = Color.Empty;
            this.ulVLNAngle.IsSplit = true;
            this.ulVLNAngle.Location = new Point(19, 148);
            this.ulVLNAngle.Margin = new Padding(0);
            this.ulVLNAngle.MaxRatio = 0.9F;
            this.ulVLNAngle.Name = "ulVLNAngle";
            this.ulVLNAngle.Padding = new Padding(0, 0, 0, 3);
            this.ulVLNAngle.PaddingText = new Padding(0, 4, 0, 3);
            this.ulVLNAngle.Size = new Size(318, 23);
            this.ulVLNAngle.TabIndex = 7;
            this.ulVLNAngle.Text = "Voltage L-N Angle [deg]";
            this.ulVLNAngle.Text1 = "";
            this.ulVLNAngle.Text2 = "";
            this.ulVLNAngle.Text3 = "";
            this.ulVLNAngle.Text4 = "";
            this.ulVLNAngle.Text5 = null;
            // 
            // ulVFund
            // 
            this.ulVFund.Alignment = StringAlignment.Far;
            this.ulVFund.AllowNarrowSetWidth = true;
            this.ulVFund.BackColor = Color.White;
            this.ulVFund.BackColor1 = Color.Empty;
            this.ulVFund.BackColor2 = Color.Empty;
            this.ulVFund.BackColor3 = Color.Empty;
            this.ulVFund.BackColor4 = Color.Empty;
            this.ulVFund.BackColor5 = Color.Empty;
            this.ulVFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVFund.ColCount = 4;
            this.ulVFund.ColHeaderWidth = 106;
            this.ulVFund.Font = new Font("Segoe UI", 9F);
            this.ulVFund.ForeColor1 = Color.Empty;
            this.ulVFund.ForeColor2 = Color.Empty;
            this.ulVFund.ForeColor3 = Color.Empty;
            this.ulVFund.ForeColor4 = Color.Empty;
            this.ulVFund.ForeColor5 = Color.Empty;
            this.ulVFund.Location = new Point(19, 125);
            this.ulVFund.Margin = new Padding(0);
            this.ulVFund.MaxRatio = 0.9F;
            this.ulVFund.Name = "ulVFund";
            this.ulVFund.Padding = new Padding(0, 0, 0, 3);
            this.ulVFund.PaddingText = new Padding(0, 3, 0, 3);
            this.ulVFund.Size = new Size(318, 23);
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
            this.ulVLN.Alignment = StringAlignment.Far;
            this.ulVLN.AllowNarrowSetWidth = true;
            this.ulVLN.BackColor = Color.White;
            this.ulVLN.BackColor1 = Color.Empty;
            this.ulVLN.BackColor2 = Color.Empty;
            this.ulVLN.BackColor3 = Color.Empty;
            this.ulVLN.BackColor4 = Color.Empty;
            this.ulVLN.BackColor5 = Color.Empty;
            this.ulVLN.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLN.ColCount = 4;
            this.ulVLN.ColHeaderWidth = 106;
            this.ulVLN.Font = new Font("Segoe UI", 9F);
            this.ulVLN.ForeColor1 = Color.Empty;
            this.ulVLN.ForeColor2 = Color.Empty;
            this.ulVLN.ForeColor3 = Color.Empty;
            this.ulVLN.ForeColor4 = Color.Empty;
            this.ulVLN.ForeColor5 = Color.Empty;
            this.ulVLN.Location = new Point(19, 87);
            this.ulVLN.Margin = new Padding(0);
            this.ulVLN.MaxRatio = 0.9F;
            this.ulVLN.Name = "ulVLN";
            this.ulVLN.Padding = new Padding(0, 0, 0, 3);
            this.ulVLN.PaddingText = new Padding(0, 3, 0, 3);
            this.ulVLN.Size = new Size(318, 23);
            this.ulVLN.TabIndex = 4;
            this.ulVLN.Text = "Voltage L-N [V]";
            this.ulVLN.Text1 = "";
            this.ulVLN.Text2 = "";
            this.ulVLN.Text3 = "";
            this.ulVLN.Text4 = "";
            this.ulVLN.Text5 = null;
            // 
            // ulVLL
            // 
            this.ulVLL.Alignment = StringAlignment.Far;
            this.ulVLL.AllowNarrowSetWidth = true;
            this.ulVLL.BackColor = Color.White;
            this.ulVLL.BackColor1 = Color.Empty;
            this.ulVLL.BackColor2 = Color.Empty;
            this.ulVLL.BackColor3 = Color.Empty;
            this.ulVLL.BackColor4 = Color.Empty;
            this.ulVLL.BackColor5 = Color.Empty;
            this.ulVLL.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLL.ColCount = 4;
            this.ulVLL.ColHeaderWidth = 106;
            this.ulVLL.Font = new Font("Segoe UI", 9F);
            this.ulVLL.ForeColor1 = Color.Empty;
            this.ulVLL.ForeColor2 = Color.Empty;
            this.ulVLL.ForeColor3 = Color.Empty;
            this.ulVLL.ForeColor4 = Color.Empty;
            this.ulVLL.ForeColor5 = Color.Empty;
            this.ulVLL.Location = new Point(19, 49);
            this.ulVLL.Margin = new Padding(0);
            this.ulVLL.MaxRatio = 0.9F;
            this.ulVLL.Name = "ulVLL";
            this.ulVLL.Padding = new Padding(0, 0, 0, 3);
            this.ulVLL.PaddingText = new Padding(0, 3, 0, 3);
            this.ulVLL.Size = new Size(318, 23);
            this.ulVLL.TabIndex = 2;
            this.ulVLL.Text = "Voltage L-L [V]";
            this.ulVLL.Text1 = "";
            this.ulVLL.Text2 = "";
            this.ulVLL.Text3 = "";
            this.ulVLL.Text4 = "";
            this.ulVLL.Text5 = null;
            // 
            // ulHeaderPDmd
            // 
            this.ulHeaderPDmd.AllowNarrowSetWidth = true;
            this.ulHeaderPDmd.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderPDmd.BackColor1 = Color.Empty;
            this.ulHeaderPDmd.BackColor2 = Color.Empty;
            this.ulHeaderPDmd.BackColor3 = Color.Empty;
            this.ulHeaderPDmd.BackColor4 = Color.Empty;
            this.ulHeaderPDmd.BackColor5 = Color.Gray;
            this.ulHeaderPDmd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderPDmd.ColCount = 4;
            this.ulHeaderPDmd.ColHeaderWidth = 106;
            this.ulHeaderPDmd.Font = new Font("Segoe UI", 8F);
            this.ulHeaderPDmd.ForeColor1 = Color.Empty;
            this.ulHeaderPDmd.ForeColor2 = Color.Empty;
            this.ulHeaderPDmd.ForeColor3 = Color.Empty;
            this.ulHeaderPDmd.ForeColor4 = Color.Empty;
            this.ulHeaderPDmd.ForeColor5 = Color.White;
            this.ulHeaderPDmd.Location = new Point(711, 168);
            this.ulHeaderPDmd.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderPDmd.Name = "ulHeaderPDmd";
            this.ulHeaderPDmd.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderPDmd.Size = new Size(318, 11);
            this.ulHeaderPDmd.TabIndex = 40;
            this.ulHeaderPDmd.Text1 = "A";
            this.ulHeaderPDmd.Text2 = "B";
            this.ulHeaderPDmd.Text3 = "C";
            this.ulHeaderPDmd.Text4 = "Total";
            this.ulHeaderPDmd.Text5 = "";
            // 
            // ulHeaderP
            // 
            this.ulHeaderP.AllowNarrowSetWidth = true;
            this.ulHeaderP.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderP.BackColor1 = Color.Empty;
            this.ulHeaderP.BackColor2 = Color.Empty;
            this.ulHeaderP.BackColor3 = Color.Empty;
            this.ulHeaderP.BackColor4 = Color.Empty;
            this.ulHeaderP.BackColor5 = Color.Gray;
            this.ulHeaderP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderP.ColCount = 4;
            this.ulHeaderP.ColHeaderWidth = 106;
            this.ulHeaderP.Font = new Font("Segoe UI", 8F);
            this.ulHeaderP.ForeColor1 = Color.Empty;
            this.ulHeaderP.ForeColor2 = Color.Empty;
            this.ulHeaderP.ForeColor3 = Color.Empty;
            this.ulHeaderP.ForeColor4 = Color.Empty;
            this.ulHeaderP.ForeColor5 = Color.White;
            this.ulHeaderP.Location = new Point(711, 38);
            this.ulHeaderP.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderP.Name = "ulHeaderP";
            this.ulHeaderP.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderP.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderP.Size = new Size(318, 11);
            this.ulHeaderP.TabIndex = 34;
            this.ulHeaderP.Text1 = "A";
            this.ulHeaderP.Text2 = "B";
            this.ulHeaderP.Text3 = "C";
            this.ulHeaderP.Text4 = "Total";
            this.ulHeaderP.Text5 = "";
            // 
            // ulHeaderIDmd
            // 
            this.ulHeaderIDmd.AllowNarrowSetWidth = true;
            this.ulHeaderIDmd.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderIDmd.BackColor1 = Color.Empty;
            this.ulHeaderIDmd.BackColor2 = Color.Empty;
            this.ulHeaderIDmd.BackColor3 = Color.Empty;
            this.ulHeaderIDmd.BackColor4 = Color.Empty;
            this.ulHeaderIDmd.BackColor5 = Color.Gray;
            this.ulHeaderIDmd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderIDmd.ColCount = 4;
            this.ulHeaderIDmd.ColHeaderWidth = 106;
            this.ulHeaderIDmd.Font = new Font("Segoe UI", 8F);
            this.ulHeaderIDmd.ForeColor1 = Color.Empty;
            this.ulHeaderIDmd.ForeColor2 = Color.Empty;
            this.ulHeaderIDmd.ForeColor3 = Color.Empty;
            this.ulHeaderIDmd.ForeColor4 = Color.Empty;
            this.ulHeaderIDmd.ForeColor5 = Color.White;
            this.ulHeaderIDmd.Location = new Point(365, 305);
            this.ulHeaderIDmd.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderIDmd.Name = "ulHeaderIDmd";
            this.ulHeaderIDmd.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderIDmd.Size = new Size(318, 11);
            this.ulHeaderIDmd.TabIndex = 22;
            this.ulHeaderIDmd.Text1 = "A";
            this.ulHeaderIDmd.Text2 = "B";
            this.ulHeaderIDmd.Text3 = "C";
            this.ulHeaderIDmd.Text4 = "Average";
            this.ulHeaderIDmd.Text5 = "";
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple5.BackColor1 = Color.Empty;
            this.userLabelQuintuple5.BackColor2 = Color.Empty;
            this.userLabelQuintuple5.BackColor3 = Color.Empty;
            this.userLabelQuintuple5.BackColor4 = Color.Empty;
            this.userLabelQuintuple5.BackColor5 = Color.Gray;
            this.userLabelQuintuple5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple5.ColCount = 4;
            this.userLabelQuintuple5.ColHeaderWidth = 106;
            this.userLabelQuintuple5.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = Color.White;
            this.userLabelQuintuple5.Location = new Point(19, 251);
            this.userLabelQuintuple5.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple5.Size = new Size(318, 11);
            this.userLabelQuintuple5.TabIndex = 13;
            this.userLabelQuintuple5.Text1 = "L-N";
            this.userLabelQuintuple5.Text2 = "L-L";
            this.userLabelQuintuple5.Text3 = "U2";
            this.userLabelQuintuple5.Text4 = "U0";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // userLabelQuintuple9
            // 
            this.userLabelQuintuple9.AllowNarrowSetWidth = true;
            this.userLabelQuintuple9.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple9.BackColor1 = Color.Empty;
            this.userLabelQuintuple9.BackColor2 = Color.Empty;
            this.userLabelQuintuple9.BackColor3 = Color.Empty;
            this.userLabelQuintuple9.BackColor4 = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple9.BackColor5 = Color.Gray;
            this.userLabelQuintuple9.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple9.ColCount = 4;
            this.userLabelQuintuple9.ColHeaderWidth = 106;
            this.userLabelQuintuple9.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple9.ForeColor1 = Color.Empty;
            this.userLabelQuintuple9.ForeColor2 = Color.Empty;
            this.userLabelQuintuple9.ForeColor3 = Color.Empty;
            this.userLabelQuintuple9.ForeColor4 = Color.Empty;
            this.userLabelQuintuple9.ForeColor5 = Color.White;
            this.userLabelQuintuple9.Location = new Point(365, 122);
            this.userLabelQuintuple9.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple9.Name = "userLabelQuintuple9";
            this.userLabelQuintuple9.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple9.Size = new Size(318, 11);
            this.userLabelQuintuple9.TabIndex = 24;
            this.userLabelQuintuple9.Text1 = "Positive";
            this.userLabelQuintuple9.Text2 = "Negative";
            this.userLabelQuintuple9.Text3 = "Zero";
            this.userLabelQuintuple9.Text4 = "";
            this.userLabelQuintuple9.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor1 = Color.Empty;
            this.userLabelQuintuple4.BackColor2 = Color.Empty;
            this.userLabelQuintuple4.BackColor3 = Color.Empty;
            this.userLabelQuintuple4.BackColor4 = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.BackColor5 = Color.Gray;
            this.userLabelQuintuple4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.ColCount = 4;
            this.userLabelQuintuple4.ColHeaderWidth = 106;
            this.userLabelQuintuple4.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = Color.White;
            this.userLabelQuintuple4.Location = new Point(19, 213);
            this.userLabelQuintuple4.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple4.Size = new Size(318, 11);
            this.userLabelQuintuple4.TabIndex = 10;
            this.userLabelQuintuple4.Text1 = "Positive";
            this.userLabelQuintuple4.Text2 = "Negative";
            this.userLabelQuintuple4.Text3 = "Zero";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulHeaderIThd
            // 
            this.ulHeaderIThd.AllowNarrowSetWidth = true;
            this.ulHeaderIThd.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderIThd.BackColor1 = Color.Empty;
            this.ulHeaderIThd.BackColor2 = Color.Empty;
            this.ulHeaderIThd.BackColor3 = Color.Empty;
            this.ulHeaderIThd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeaderIThd.BackColor5 = Color.Gray;
            this.ulHeaderIThd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderIThd.ColCount = 4;
            this.ulHeaderIThd.ColHeaderWidth = 106;
            this.ulHeaderIThd.Font = new Font("Segoe UI", 8F);
            this.ulHeaderIThd.ForeColor1 = Color.Empty;
            this.ulHeaderIThd.ForeColor2 = Color.Empty;
            this.ulHeaderIThd.ForeColor3 = Color.Empty;
            this.ulHeaderIThd.ForeColor4 = Color.Empty;
            this.ulHeaderIThd.ForeColor5 = Color.White;
            this.ulHeaderIThd.Location = new Point(365, 198);
            this.ulHeaderIThd.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderIThd.Name = "ulHeaderIThd";
            this.ulHeaderIThd.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderIThd.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderIThd.Size = new Size(318, 11);
            this.ulHeaderIThd.TabIndex = 28;
            this.ulHeaderIThd.Text1 = "A";
            this.ulHeaderIThd.Text2 = "B";
            this.ulHeaderIThd.Text3 = "C";
            this.ulHeaderIThd.Text4 = "";
            this.ulHeaderIThd.Text5 = "";
            // 
            // ulHeaderVThd
            // 
            this.ulHeaderVThd.AllowNarrowSetWidth = true;
            this.ulHeaderVThd.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderVThd.BackColor1 = Color.Empty;
            this.ulHeaderVThd.BackColor2 = Color.Empty;
            this.ulHeaderVThd.BackColor3 = Color.Empty;
            this.ulHeaderVThd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeaderVThd.BackColor5 = Color.Gray;
            this.ulHeaderVThd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderVThd.ColCount = 4;
            this.ulHeaderVThd.ColHeaderWidth = 106;
            this.ulHeaderVThd.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVThd.ForeColor1 = Color.Empty;
            this.ulHeaderVThd.ForeColor2 = Color.Empty;
            this.ulHeaderVThd.ForeColor3 = Color.Empty;
            this.ulHeaderVThd.ForeColor4 = Color.Empty;
            this.ulHeaderVThd.ForeColor5 = Color.White;
            this.ulHeaderVThd.Location = new Point(19, 289);
            this.ulHeaderVThd.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderVThd.Name = "ulHeaderVThd";
            this.ulHeaderVThd.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderVThd.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVThd.Size = new Size(318, 11);
            this.ulHeaderVThd.TabIndex = 14;
            this.ulHeaderVThd.Text1 = "A";
            this.ulHeaderVThd.Text2 = "B";
            this.ulHeaderVThd.Text3 = "C";
            this.ulHeaderVThd.Text4 = "";
            this.ulHeaderVThd.Text5 = "";
            // 
            // userLabelQuintuple10
            // 
            this.userLabelQuintuple10.AllowNarrowSetWidth = true;
            this.userLabelQuintuple10.BackColor = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple10.BackColor1 = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple10.BackColor2 = Color.Empty;
            this.userLabelQuintuple10.BackColor3 = Color.Empty;
            this.userLabelQuintuple10.BackColor4 = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple10.BackColor5 = Color.Gray;
            this.userLabelQuintuple10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple10.ColCount = 4;
            this.userLabelQuintuple10.ColHeaderWidth = 106;
            this.userLabelQuintuple10.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple10.ForeColor1 = Color.Empty;
            this.userLabelQuintuple10.ForeColor2 = Color.Empty;
            this.userLabelQuintuple10.ForeColor3 = Color.Empty;
            this.userLabelQuintuple10.ForeColor4 = Color.Empty;
            this.userLabelQuintuple10.ForeColor5 = Color.White;
            this.userLabelQuintuple10.Location = new Point(365, 160);
            this.userLabelQuintuple10.Margin = new Padding(0, 4, 0, 1);
            this.userLabelQuintuple10.Name = "userLabelQuintuple10";
            this.userLabelQuintuple10.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple10.Size = new Size(318, 11);
            this.userLabelQuintuple10.TabIndex = 26;
            this.userLabelQuintuple10.Text1 = "";
            this.userLabelQuintuple10.Text2 = "U2";
            this.userLabelQuintuple10.Text3 = "U0";
            this.userLabelQuintuple10.Text4 = "";
            this.userLabelQuintuple10.Text5 = "";
            // 
            // ulHeaderVLNAngle
            // 
            this.ulHeaderVLNAngle.AllowNarrowSetWidth = true;
            this.ulHeaderVLNAngle.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderVLNAngle.BackColor1 = Color.Empty;
            this.ulHeaderVLNAngle.BackColor2 = Color.Empty;
            this.ulHeaderVLNAngle.BackColor3 = Color.Empty;
            this.ulHeaderVLNAngle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeaderVLNAngle.BackColor5 = Color.Gray;
            this.ulHeaderVLNAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderVLNAngle.ColCount = 4;
            this.ulHeaderVLNAngle.ColHeaderWidth = 106;
            this.ulHeaderVLNAngle.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVLNAngle.ForeColor1 = Color.Empty;
            this.ulHeaderVLNAngle.ForeColor2 = Color.Empty;
            this.ulHeaderVLNAngle.ForeColor3 = Color.Empty;
            this.ulHeaderVLNAngle.ForeColor4 = Color.Empty;
            this.ulHeaderVLNAngle.ForeColor5 = Color.White;
            this.ulHeaderVLNAngle.Location = new Point(19, 175);
            this.ulHeaderVLNAngle.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderVLNAngle.Name = "ulHeaderVLNAngle";
            this.ulHeaderVLNAngle.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderVLNAngle.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVLNAngle.Size = new Size(318, 11);
            this.ulHeaderVLNAngle.TabIndex = 8;
            this.ulHeaderVLNAngle.Text1 = "AB";
            this.ulHeaderVLNAngle.Text2 = "BC";
            this.ulHeaderVLNAngle.Text3 = "CA";
            this.ulHeaderVLNAngle.Text4 = "";
            this.ulHeaderVLNAngle.Text5 = "";
            // 
            // ulHeaderVFund
            // 
            this.ulHeaderVFund.AllowNarrowSetWidth = true;
            this.ulHeaderVFund.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderVFund.BackColor1 = Color.Empty;
            this.ulHeaderVFund.BackColor2 = Color.Empty;
            this.ulHeaderVFund.BackColor3 = Color.Empty;
            this.ulHeaderVFund.BackColor4 = Color.Empty;
            this.ulHeaderVFund.BackColor5 = Color.Gray;
            this.ulHeaderVFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderVFund.ColCount = 4;
            this.ulHeaderVFund.ColHeaderWidth = 106;
            this.ulHeaderVFund.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVFund.ForeColor1 = Color.Empty;
            this.ulHeaderVFund.ForeColor2 = Color.Empty;
            this.ulHeaderVFund.ForeColor3 = Color.Empty;
            this.ulHeaderVFund.ForeColor4 = Color.Empty;
            this.ulHeaderVFund.ForeColor5 = Color.White;
            this.ulHeaderVFund.Location = new Point(19, 114);
            this.ulHeaderVFund.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderVFund.Name = "ulHeaderVFund";
            this.ulHeaderVFund.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderVFund.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVFund.Size = new Size(318, 11);
            this.ulHeaderVFund.TabIndex = 5;
            this.ulHeaderVFund.Text1 = "A";
            this.ulHeaderVFund.Text2 = "B";
            this.ulHeaderVFund.Text3 = "C";
            this.ulHeaderVFund.Text4 = "Average";
            this.ulHeaderVFund.Text5 = "";
            // 
            // ulHeaderI
            // 
            this.ulHeaderI.AllowNarrowSetWidth = true;
            this.ulHeaderI.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderI.BackColor1 = Color.Empty;
            this.ulHeaderI.BackColor2 = Color.Empty;
            this.ulHeaderI.BackColor3 = Color.Empty;
            this.ulHeaderI.BackColor4 = Color.Empty;
            this.ulHeaderI.BackColor5 = Color.Gray;
            this.ulHeaderI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderI.ColCount = 4;
            this.ulHeaderI.ColHeaderWidth = 106;
            this.ulHeaderI.Font = new Font("Segoe UI", 8F);
            this.ulHeaderI.ForeColor1 = Color.Empty;
            this.ulHeaderI.ForeColor2 = Color.Empty;
            this.ulHeaderI.ForeColor3 = Color.Empty;
            this.ulHeaderI.ForeColor4 = Color.Empty;
            this.ulHeaderI.ForeColor5 = Color.White;
            this.ulHeaderI.Location = new Point(365, 38);
            this.ulHeaderI.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderI.Name = "ulHeaderI";
            this.ulHeaderI.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderI.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderI.Size = new Size(318, 11);
            this.ulHeaderI.TabIndex = 18;
            this.ulHeaderI.Text1 = "A";
            this.ulHeaderI.Text2 = "B";
            this.ulHeaderI.Text3 = "C";
            this.ulHeaderI.Text4 = "Average";
            this.ulHeaderI.Text5 = "";
            // 
            // ulHeaderVLN
            // 
            this.ulHeaderVLN.AllowNarrowSetWidth = true;
            this.ulHeaderVLN.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderVLN.BackColor1 = Color.Empty;
            this.ulHeaderVLN.BackColor2 = Color.Empty;
            this.ulHeaderVLN.BackColor3 = Color.Empty;
            this.ulHeaderVLN.BackColor4 = Color.Empty;
            this.ulHeaderVLN.BackColor5 = Color.Gray;
            this.ulHeaderVLN.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderVLN.ColCount = 4;
            this.ulHeaderVLN.ColHeaderWidth = 106;
            this.ulHeaderVLN.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVLN.ForeColor1 = Color.Empty;
            this.ulHeaderVLN.ForeColor2 = Color.Empty;
            this.ulHeaderVLN.ForeColor3 = Color.Empty;
            this.ulHeaderVLN.ForeColor4 = Color.Empty;
            this.ulHeaderVLN.ForeColor5 = Color.White;
            this.ulHeaderVLN.Location = new Point(19, 76);
            this.ulHeaderVLN.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderVLN.Name = "ulHeaderVLN";
            this.ulHeaderVLN.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderVLN.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVLN.Size = new Size(318, 11);
            this.ulHeaderVLN.TabIndex = 3;
            this.ulHeaderVLN.Text1 = "A";
            this.ulHeaderVLN.Text2 = "B";
            this.ulHeaderVLN.Text3 = "C";
            this.ulHeaderVLN.Text4 = "Average";
            this.ulHeaderVLN.Text5 = "";
            // 
            // ulHeaderVLL
            // 
            this.ulHeaderVLL.AllowNarrowSetWidth = true;
            this.ulHeaderVLL.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeaderVLL.BackColor1 = Color.Empty;
            this.ulHeaderVLL.BackColor2 = Color.Empty;
            this.ulHeaderVLL.BackColor3 = Color.Empty;
            this.ulHeaderVLL.BackColor4 = Color.Empty;
            this.ulHeaderVLL.BackColor5 = Color.Gray;
            this.ulHeaderVLL.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeaderVLL.ColCount = 4;
            this.ulHeaderVLL.ColHeaderWidth = 106;
            this.ulHeaderVLL.Font = new Font("Segoe UI", 8F);
            this.ulHeaderVLL.ForeColor1 = Color.Empty;
            this.ulHeaderVLL.ForeColor2 = Color.Empty;
            this.ulHeaderVLL.ForeColor3 = Color.Empty;
            this.ulHeaderVLL.ForeColor4 = Color.Empty;
            this.ulHeaderVLL.ForeColor5 = Color.White;
            this.ulHeaderVLL.Location = new Point(19, 38);
            this.ulHeaderVLL.Margin = new Padding(0, 4, 0, 1);
            this.ulHeaderVLL.Name = "ulHeaderVLL";
            this.ulHeaderVLL.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeaderVLL.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeaderVLL.Size = new Size(318, 11);
            this.ulHeaderVLL.TabIndex = 1;
            this.ulHeaderVLL.Text1 = "AB";
            this.ulHeaderVLL.Text2 = "BC";
            this.ulHeaderVLL.Text3 = "CA";
            this.ulHeaderVLL.Text4 = "Average";
            this.ulHeaderVLL.Text5 = "";
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = StringAlignment.Near;
            this.usTitleEnergy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = StringAlignment.Near;
            this.usTitleEnergy.Location = new Point(702, 218);
            this.usTitleEnergy.Margin = new Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new Size(336, 196);
            this.usTitleEnergy.TabIndex = 42;
            this.usTitleEnergy.Text = "Energy";
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = StringAlignment.Near;
            this.usTitlePower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitlePower.LineAlignment = StringAlignment.Near;
            this.usTitlePower.Location = new Point(702, 5);
            this.usTitlePower.Margin = new Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new Size(336, 203);
            this.usTitlePower.TabIndex = 33;
            this.usTitlePower.Text = "Power";
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = StringAlignment.Near;
            this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent.Location = new Point(356, 5);
            this.usTitleCurrent.Margin = new Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new Size(336, 409);
            this.usTitleCurrent.TabIndex = 17;
            this.usTitleCurrent.Text = "Current";
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = StringAlignment.Near;
            this.usTitleVoltage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = StringAlignment.Near;
            this.usTitleVoltage.Location = new Point(10, 5);
            this.usTitleVoltage.Margin = new Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new Size(336, 409);
            this.usTitleVoltage.TabIndex = 0;
            this.usTitleVoltage.Text = "Voltage";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(1029, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.BorderColor = Color.White;
            this.usTop.BorderColorAlternative = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTop.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTop.Location = new Point(1, 1);
            this.usTop.Margin = new Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(18, 1);
            this.usTop.Size = new Size(1048, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Daldadex 2700";
            // 
            // MeasureBaseSubviewMain
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasureBaseSubviewMain";
            this.Padding = new Padding(1);
            this.Size = new Size(1050, 451);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private Panel panel1;
        private UserGroupLabel usTitleVoltage;
        private UserGroupLabel usTitleCurrent;
        private UserGroupLabel usTitlePower;
        private UserGroupLabel usTitleEnergy;
        private UserLabelQuintuple ulHeaderPDmd;
        private UserLabelQuintuple ulHeaderP;
        private UserLabelQuintuple ulHeaderIDmd;
        private UserLabelQuintuple userLabelQuintuple5;
        private UserLabelQuintuple userLabelQuintuple9;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple ulHeaderIThd;
        private UserLabelQuintuple ulHeaderVThd;
        private UserLabelQuintuple userLabelQuintuple10;
        private UserLabelQuintuple ulHeaderVLNAngle;
        private UserLabelQuintuple ulHeaderI;
        private UserLabelQuintuple ulHeaderVLN;
        private UserLabelQuintuple ulHeaderVLL;
        private UserLabelQuintuple ulVLL;
        private UserLabelQuintuple ulVLN;
        private UserLabelQuintuple ulVFund;
        private UserLabelQuintuple ulVLNAngle;
        private UserLabelQuintuple ulVLLAngle;
        private UserLabelQuintuple ulVSymm;
        private UserLabelQuintuple ulVThd;
        private UserLabelQuintuple ulVUnbal;
        private UserLabelQuintuple ulFreq;
        private UserLabelQuintuple ulIAngle;
        private UserLabelQuintuple ulIFund;
        private UserLabelQuintuple ulI;
        private UserLabelQuintuple ulIDmd;
        private UserLabelQuintuple ulIUnbal;
        private UserLabelQuintuple ulISymm;
        private UserLabelQuintuple ulK;
        private UserLabelQuintuple ulICrest;
        private UserLabelQuintuple ulITdd;
        private UserLabelQuintuple ulIThd;
        private UserLabelQuintuple ulPDmd;
        private UserLabelQuintuple ulPFState;
        private UserLabelQuintuple ulPF;
        private UserLabelQuintuple ulS;
        private UserLabelQuintuple ulQ;
        private UserLabelQuintuple ulP;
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
        private UserLabelQuintuple ulHeaderVFund;
    }
}
