using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3500E.Main
{
    partial class MainMeasurementSetupView
    {
        private System.ComponentModel.IContainer components = null;

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail ubReset;
        private UserLabel usBottom;
        private UserGroupPanel usPanel;
        private UserLabel uslWiringMode;
        private ComboBox cboWiringMode;
        private UserTextBox utbVoltMinMeas;
        private UserLabel uslVoltMinMeas;
        private UserTextBox utbVoltPrimary;
        private UserLabel uslVoltPrimary;
        private UserTextBox utbVoltSecondary;
        private UserLabel uslVoltSecondary;
        private UserLabel uslRefVolt;
        private UserTextBox utbRefVolt;
        private UserTextBox utbDemandSubInterval;
        private UserLabel uslDemandSubInterval;
        private UserTextBox utbDemandSubIntervalNum;
        private UserLabel uslDemandSubIntervalNum;
        private UserLabel uslDemandPowerType;
        private ComboBox cboPhasePowerCalc;
        private UserLabel uslPhasePowerCalc;
        private UserLabel uslTotalPowerCalc;
        private ComboBox cboTotalPowerCalc;
        private UserLabel uslPowerFactorSign;
        private ComboBox cboPowerFactorSign;
        private UserLabel uslPowerFactorNoLoad;
        private ComboBox cboPowerFactorNoLoad;
        private UserShape usSubPower;
        private UserShape usSubDemand;
        private UserShape usSubVoltage;
        private UserTextBox utbThermalDemandRespIndex;
        private UserLabel uslThermalDemandRespIndex;
        private UserShape usSubCurrent;
        private UserLabel uslCurrMinMeas;
        private UserTextBox utbCurrMinMeas;
        private ComboBox cboTddReference;
        private UserLabel uslTddReference;
        private UserLabel uslTddNominalCurr;
        private UserTextBox utbCurrSecondary;
        private UserLabel uslCurrPrimary;
        private UserTextBox utbCurrPrimary;
        private UserLabel uslCurrSecondary;
        private UserTextBox utbTddNominalCurr;
        private ComboBox cboDemandPowerType;
        private ComboBox cboCurrDirectionC;
        private ComboBox cboVoltPolarityC;
        private ComboBox cboCurrDirectionB;
        private ComboBox cboVoltPolarityB;
        private ComboBox cboCurrDirectionA;
        private ComboBox cboVoltPolarityA;
        private UserLabel uslCurrDirectionC;
        private UserLabel uslVoltPolarityC;
        private UserLabel uslCurrDirectionB;
        private UserLabel uslVoltPolarityB;
        private UserLabel uslCurrDirectionA;
        private UserLabel uslVoltPolarityA;
        private UserLabel uslReferenceCurrent;
        private UserTextBox utbReferenceCurrent;
        private ComboBox cboCurrPhase;
        private ComboBox cboVoltPhase;
        private UserLabel uslCurrPhase;
        private UserLabel uslVoltPhase;
        private ComboBox cboReactivePowerSign;
        private UserLabel uslReactivePowerSign;
        private ComboBox cboRotatingSeq;
        private UserLabel uslRotatingSeq;
        private ComboBox cboDemandSyncMode;
        private UserLabel uslDemandSyncMode;
        private UserShape usSubPhase;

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
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.ubReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.usPanel = new UserGroupPanel();
            this.usSubPhase = new UserShape();
            this.usSubVoltage = new UserShape();
            this.usSubCurrent = new UserShape();
            this.usSubDemand = new UserShape();
            this.cboPowerFactorNoLoad = new ComboBox();
            this.cboCurrDirectionC = new ComboBox();
            this.usSubPower = new UserShape();
            this.uslCurrDirectionC = new UserLabel();
            this.uslCurrDirectionB = new UserLabel();
            this.uslPowerFactorNoLoad = new UserLabel();
            this.cboCurrDirectionB = new ComboBox();
            this.cboWiringMode = new ComboBox();
            this.cboReactivePowerSign = new ComboBox();
            this.cboPowerFactorSign = new ComboBox();
            this.uslReactivePowerSign = new UserLabel();
            this.uslWiringMode = new UserLabel();
            this.uslPowerFactorSign = new UserLabel();
            this.cboRotatingSeq = new ComboBox();
            this.uslReferenceCurrent = new UserLabel();
            this.uslCurrMinMeas = new UserLabel();
            this.uslVoltMinMeas = new UserLabel();
            this.cboTotalPowerCalc = new ComboBox();
            this.utbTddNominalCurr = new UserTextBox();
            this.utbReferenceCurrent = new UserTextBox();
            this.uslRotatingSeq = new UserLabel();
            this.utbCurrMinMeas = new UserTextBox();
            this.utbVoltMinMeas = new UserTextBox();
            this.uslTotalPowerCalc = new UserLabel();
            this.uslVoltPrimary = new UserLabel();
            this.utbVoltPrimary = new UserTextBox();
            this.cboPhasePowerCalc = new ComboBox();
            this.uslVoltSecondary = new UserLabel();
            this.utbVoltSecondary = new UserTextBox();
            this.uslPhasePowerCalc = new UserLabel();
            this.utbRefVolt = new UserTextBox();
            this.cboVoltPolarityC = new ComboBox();
            this.cboVoltPolarityB = new ComboBox();
            this.cboCurrPhase = new ComboBox();
            this.cboCurrDirectionA = new ComboBox();
            this.cboVoltPhase = new ComboBox();
            this.cboVoltPolarityA = new ComboBox();
            this.cboTddReference = new ComboBox();
            this.uslVoltPolarityC = new UserLabel();
            this.uslCurrPhase = new UserLabel();
            this.uslVoltPolarityB = new UserLabel();
            this.uslCurrDirectionA = new UserLabel();
            this.uslVoltPhase = new UserLabel();
            this.cboDemandSyncMode = new ComboBox();
            this.cboDemandPowerType = new ComboBox();
            this.uslVoltPolarityA = new UserLabel();
            this.uslTddReference = new UserLabel();
            this.uslTddNominalCurr = new UserLabel();
            this.uslDemandSyncMode = new UserLabel();
            this.uslRefVolt = new UserLabel();
            this.uslDemandPowerType = new UserLabel();
            this.utbCurrSecondary = new UserTextBox();
            this.utbThermalDemandRespIndex = new UserTextBox();
            this.uslCurrPrimary = new UserLabel();
            this.utbDemandSubIntervalNum = new UserTextBox();
            this.utbCurrPrimary = new UserTextBox();
            this.uslDemandSubInterval = new UserLabel();
            this.utbDemandSubInterval = new UserTextBox();
            this.uslCurrSecondary = new UserLabel();
            this.uslThermalDemandRespIndex = new UserLabel();
            this.uslDemandSubIntervalNum = new UserLabel();
            this.pBottom.SuspendLayout();
            this.usPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.ForeColor = Color.FromArgb(42, 52, 61);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 585);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 585);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(521, 4);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(12, 0);
            this.usTop.Size = new Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 609);
            this.pBottom.Margin = new Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 5;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new Padding(0);
            this.ubApply.Location = new Point(392, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(364, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new Padding(0);
            this.ubCompare.Location = new Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // ubReset
            // 
            this.ubReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new Padding(0);
            this.ubReset.Location = new Point(463, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usPanel
            // 
            this.usPanel.Alignment = StringAlignment.Near;
            this.usPanel.Controls.Add(this.usSubPhase);
            this.usPanel.Controls.Add(this.usSubVoltage);
            this.usPanel.Controls.Add(this.usSubCurrent);
            this.usPanel.Controls.Add(this.usSubDemand);
            this.usPanel.Controls.Add(this.cboPowerFactorNoLoad);
            this.usPanel.Controls.Add(this.cboCurrDirectionC);
            this.usPanel.Controls.Add(this.usSubPower);
            this.usPanel.Controls.Add(this.uslCurrDirectionC);
            this.usPanel.Controls.Add(this.uslCurrDirectionB);
            this.usPanel.Controls.Add(this.uslPowerFactorNoLoad);
            this.usPanel.Controls.Add(this.cboCurrDirectionB);
            this.usPanel.Controls.Add(this.cboWiringMode);
            this.usPanel.Controls.Add(this.cboReactivePowerSign);
            this.usPanel.Controls.Add(this.cboPowerFactorSign);
            this.usPanel.Controls.Add(this.uslReactivePowerSign);
            this.usPanel.Controls.Add(this.uslWiringMode);
            this.usPanel.Controls.Add(this.uslPowerFactorSign);
            this.usPanel.Controls.Add(this.cboRotatingSeq);
            this.usPanel.Controls.Add(this.uslReferenceCurrent);
            this.usPanel.Controls.Add(this.uslCurrMinMeas);
            this.usPanel.Controls.Add(this.uslVoltMinMeas);
            this.usPanel.Controls.Add(this.cboTotalPowerCalc);
            this.usPanel.Controls.Add(this.utbTddNominalCurr);
            this.usPanel.Controls.Add(this.utbReferenceCurrent);
            this.usPanel.Controls.Add(this.uslRotatingSeq);
            this.usPanel.Controls.Add(this.utbCurrMinMeas);
            this.usPanel.Controls.Add(this.utbVoltMinMeas);
            this.usPanel.Controls.Add(this.uslTotalPowerCalc);
            this.usPanel.Controls.Add(this.uslVoltPrimary);
            this.usPanel.Controls.Add(this.utbVoltPrimary);
            this.usPanel.Controls.Add(this.cboPhasePowerCalc);
            this.usPanel.Controls.Add(this.uslVoltSecondary);
            this.usPanel.Controls.Add(this.utbVoltSecondary);
            this.usPanel.Controls.Add(this.uslPhasePowerCalc);
            this.usPanel.Controls.Add(this.utbRefVolt);
            this.usPanel.Controls.Add(this.cboVoltPolarityC);
            this.usPanel.Controls.Add(this.cboVoltPolarityB);
            this.usPanel.Controls.Add(this.cboCurrPhase);
            this.usPanel.Controls.Add(this.cboCurrDirectionA);
            this.usPanel.Controls.Add(this.cboVoltPhase);
            this.usPanel.Controls.Add(this.cboVoltPolarityA);
            this.usPanel.Controls.Add(this.cboTddReference);
            this.usPanel.Controls.Add(this.uslVoltPolarityC);
            this.usPanel.Controls.Add(this.uslCurrPhase);
            this.usPanel.Controls.Add(this.uslVoltPolarityB);
            this.usPanel.Controls.Add(this.uslCurrDirectionA);
            this.usPanel.Controls.Add(this.uslVoltPhase);
            this.usPanel.Controls.Add(this.cboDemandSyncMode);
            this.usPanel.Controls.Add(this.cboDemandPowerType);
            this.usPanel.Controls.Add(this.uslVoltPolarityA);
            this.usPanel.Controls.Add(this.uslTddReference);
            this.usPanel.Controls.Add(this.uslTddNominalCurr);
            this.usPanel.Controls.Add(this.uslDemandSyncMode);
            this.usPanel.Controls.Add(this.uslRefVolt);
            this.usPanel.Controls.Add(this.uslDemandPowerType);
            this.usPanel.Controls.Add(this.utbCurrSecondary);
            this.usPanel.Controls.Add(this.utbThermalDemandRespIndex);
            this.usPanel.Controls.Add(this.uslCurrPrimary);
            this.usPanel.Controls.Add(this.utbDemandSubIntervalNum);
            this.usPanel.Controls.Add(this.utbCurrPrimary);
            this.usPanel.Controls.Add(this.uslDemandSubInterval);
            this.usPanel.Controls.Add(this.utbDemandSubInterval);
            this.usPanel.Controls.Add(this.uslCurrSecondary);
            this.usPanel.Controls.Add(this.uslThermalDemandRespIndex);
            this.usPanel.Controls.Add(this.uslDemandSubIntervalNum);
            this.usPanel.Font = new Font("Segoe UI", 9F);
            this.usPanel.FontTitle = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usPanel.LineAlignment = StringAlignment.Near;
            this.usPanel.Location = new Point(12, 34);
            this.usPanel.Margin = new Padding(5);
            this.usPanel.Name = "usPanel";
            this.usPanel.Padding = new Padding(9, 7, 5, 0);
            this.usPanel.Size = new Size(516, 566);
            this.usPanel.TabIndex = 4;
            this.usPanel.Title = "Measurement Setup";
            // 
            // usSubPhase
            // 
            this.usSubPhase.Alignment = StringAlignment.Near;
            this.usSubPhase.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubPhase.BorderCorner = 0;
            this.usSubPhase.CustomObject = null;
            this.usSubPhase.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubPhase.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubPhase.Location = new Point(9, 467);
            this.usSubPhase.Margin = new Padding(5);
            this.usSubPhase.Name = "usSubPhase";
            this.usSubPhase.Padding = new Padding(2, 2, 2, 3);
            this.usSubPhase.Shape = UserShape.ShapeType.Label;
            this.usSubPhase.Size = new Size(498, 13);
            this.usSubPhase.TabIndex = 54;
            this.usSubPhase.Text = "Phase";
            this.usSubPhase.UseGraphicPath = true;
            // 
            // usSubVoltage
            // 
            this.usSubVoltage.Alignment = StringAlignment.Near;
            this.usSubVoltage.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubVoltage.BorderCorner = 0;
            this.usSubVoltage.CustomObject = null;
            this.usSubVoltage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubVoltage.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubVoltage.Location = new Point(9, 33);
            this.usSubVoltage.Margin = new Padding(5);
            this.usSubVoltage.Name = "usSubVoltage";
            this.usSubVoltage.Padding = new Padding(2, 2, 2, 3);
            this.usSubVoltage.Shape = UserShape.ShapeType.Label;
            this.usSubVoltage.Size = new Size(498, 13);
            this.usSubVoltage.TabIndex = 0;
            this.usSubVoltage.Text = "Voltage";
            this.usSubVoltage.UseGraphicPath = true;
            // 
            // usSubCurrent
            // 
            this.usSubCurrent.Alignment = StringAlignment.Near;
            this.usSubCurrent.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubCurrent.BorderCorner = 0;
            this.usSubCurrent.CustomObject = null;
            this.usSubCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubCurrent.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubCurrent.Location = new Point(9, 153);
            this.usSubCurrent.Margin = new Padding(5);
            this.usSubCurrent.Name = "usSubCurrent";
            this.usSubCurrent.Padding = new Padding(2, 2, 2, 3);
            this.usSubCurrent.Shape = UserShape.ShapeType.Label;
            this.usSubCurrent.Size = new Size(498, 13);
            this.usSubCurrent.TabIndex = 17;
            this.usSubCurrent.Text = "Current";
            this.usSubCurrent.UseGraphicPath = true;
            // 
            // usSubDemand
            // 
            this.usSubDemand.Alignment = StringAlignment.Near;
            this.usSubDemand.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubDemand.BorderCorner = 0;
            this.usSubDemand.CustomObject = null;
            this.usSubDemand.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubDemand.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubDemand.Location = new Point(9, 273);
            this.usSubDemand.Margin = new Padding(5);
            this.usSubDemand.Name = "usSubDemand";
            this.usSubDemand.Padding = new Padding(2, 2, 2, 3);
            this.usSubDemand.Shape = UserShape.ShapeType.Label;
            this.usSubDemand.Size = new Size(498, 13);
            this.usSubDemand.TabIndex = 32;
            this.usSubDemand.Text = "Demand";
            this.usSubDemand.UseGraphicPath = true;
            // 
            // cboPowerFactorNoLoad
            // 
            this.cboPowerFactorNoLoad.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPowerFactorNoLoad.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPowerFactorNoLoad.FlatStyle = FlatStyle.System;
            this.cboPowerFactorNoLoad.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboPowerFactorNoLoad.FormattingEnabled = true;
            this.cboPowerFactorNoLoad.ItemHeight = 16;
            this.cboPowerFactorNoLoad.Location = new Point(407, 415);
            this.cboPowerFactorNoLoad.Margin = new Padding(0);
            this.cboPowerFactorNoLoad.Name = "cboPowerFactorNoLoad";
            this.cboPowerFactorNoLoad.Size = new Size(100, 22);
            this.cboPowerFactorNoLoad.TabIndex = 51;
            // 
            // cboCurrDirectionC
            // 
            this.cboCurrDirectionC.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCurrDirectionC.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrDirectionC.FlatStyle = FlatStyle.System;
            this.cboCurrDirectionC.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboCurrDirectionC.FormattingEnabled = true;
            this.cboCurrDirectionC.ItemHeight = 16;
            this.cboCurrDirectionC.Location = new Point(407, 535);
            this.cboCurrDirectionC.Margin = new Padding(0);
            this.cboCurrDirectionC.Name = "cboCurrDirectionC";
            this.cboCurrDirectionC.Size = new Size(100, 22);
            this.cboCurrDirectionC.TabIndex = 66;
            // 
            // usSubPower
            // 
            this.usSubPower.Alignment = StringAlignment.Near;
            this.usSubPower.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubPower.BorderCorner = 0;
            this.usSubPower.CustomObject = null;
            this.usSubPower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubPower.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubPower.Location = new Point(9, 372);
            this.usSubPower.Margin = new Padding(5);
            this.usSubPower.Name = "usSubPower";
            this.usSubPower.Padding = new Padding(2, 2, 2, 3);
            this.usSubPower.Shape = UserShape.ShapeType.Label;
            this.usSubPower.Size = new Size(498, 13);
            this.usSubPower.TabIndex = 43;
            this.usSubPower.Text = "Power";
            this.usSubPower.UseGraphicPath = true;
            // 
            // uslCurrDirectionC
            // 
            this.uslCurrDirectionC.Alignment = StringAlignment.Near;
            this.uslCurrDirectionC.AllowNarrowSetWidth = true;
            this.uslCurrDirectionC.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrDirectionC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrDirectionC.Location = new Point(267, 535);
            this.uslCurrDirectionC.Margin = new Padding(0);
            this.uslCurrDirectionC.MaximumRatio = 0.95F;
            this.uslCurrDirectionC.Name = "uslCurrDirectionC";
            this.uslCurrDirectionC.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrDirectionC.Size = new Size(140, 22);
            this.uslCurrDirectionC.TabIndex = 65;
            this.uslCurrDirectionC.Text = "C Current Direction";
            // 
            // uslCurrDirectionB
            // 
            this.uslCurrDirectionB.Alignment = StringAlignment.Near;
            this.uslCurrDirectionB.AllowNarrowSetWidth = true;
            this.uslCurrDirectionB.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrDirectionB.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrDirectionB.Location = new Point(267, 510);
            this.uslCurrDirectionB.Margin = new Padding(0);
            this.uslCurrDirectionB.MaximumRatio = 0.95F;
            this.uslCurrDirectionB.Name = "uslCurrDirectionB";
            this.uslCurrDirectionB.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrDirectionB.Size = new Size(140, 22);
            this.uslCurrDirectionB.TabIndex = 61;
            this.uslCurrDirectionB.Text = "B Current Direction";
            // 
            // uslPowerFactorNoLoad
            // 
            this.uslPowerFactorNoLoad.Alignment = StringAlignment.Near;
            this.uslPowerFactorNoLoad.AllowNarrowSetWidth = true;
            this.uslPowerFactorNoLoad.BackColor = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorNoLoad.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorNoLoad.Location = new Point(267, 415);
            this.uslPowerFactorNoLoad.Margin = new Padding(0);
            this.uslPowerFactorNoLoad.MaximumRatio = 0.95F;
            this.uslPowerFactorNoLoad.Name = "uslPowerFactorNoLoad";
            this.uslPowerFactorNoLoad.Padding = new Padding(5, 0, 0, 0);
            this.uslPowerFactorNoLoad.Size = new Size(140, 22);
            this.uslPowerFactorNoLoad.TabIndex = 50;
            this.uslPowerFactorNoLoad.Text = "PF Value at No-Load";
            // 
            // cboCurrDirectionB
            // 
            this.cboCurrDirectionB.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCurrDirectionB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrDirectionB.FlatStyle = FlatStyle.System;
            this.cboCurrDirectionB.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboCurrDirectionB.FormattingEnabled = true;
            this.cboCurrDirectionB.ItemHeight = 16;
            this.cboCurrDirectionB.Location = new Point(407, 510);
            this.cboCurrDirectionB.Margin = new Padding(0);
            this.cboCurrDirectionB.Name = "cboCurrDirectionB";
            this.cboCurrDirectionB.Size = new Size(100, 22);
            this.cboCurrDirectionB.TabIndex = 62;
            // 
            // cboWiringMode
            // 
            this.cboWiringMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboWiringMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboWiringMode.FlatStyle = FlatStyle.System;
            this.cboWiringMode.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboWiringMode.FormattingEnabled = true;
            this.cboWiringMode.ItemHeight = 16;
            this.cboWiringMode.Location = new Point(149, 51);
            this.cboWiringMode.Margin = new Padding(0);
            this.cboWiringMode.Name = "cboWiringMode";
            this.cboWiringMode.Size = new Size(100, 22);
            this.cboWiringMode.TabIndex = 2;
            this.cboWiringMode.SelectedIndexChanged += new System.EventHandler(this.cboWiringMode_SelectedIndexChanged);
            // 
            // cboReactivePowerSign
            // 
            this.cboReactivePowerSign.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboReactivePowerSign.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboReactivePowerSign.FlatStyle = FlatStyle.System;
            this.cboReactivePowerSign.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboReactivePowerSign.FormattingEnabled = true;
            this.cboReactivePowerSign.ItemHeight = 16;
            this.cboReactivePowerSign.Location = new Point(149, 440);
            this.cboReactivePowerSign.Margin = new Padding(0);
            this.cboReactivePowerSign.Name = "cboReactivePowerSign";
            this.cboReactivePowerSign.Size = new Size(100, 22);
            this.cboReactivePowerSign.TabIndex = 53;
            // 
            // cboPowerFactorSign
            // 
            this.cboPowerFactorSign.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPowerFactorSign.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPowerFactorSign.FlatStyle = FlatStyle.System;
            this.cboPowerFactorSign.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboPowerFactorSign.FormattingEnabled = true;
            this.cboPowerFactorSign.ItemHeight = 16;
            this.cboPowerFactorSign.Location = new Point(149, 415);
            this.cboPowerFactorSign.Margin = new Padding(0);
            this.cboPowerFactorSign.Name = "cboPowerFactorSign";
            this.cboPowerFactorSign.Size = new Size(100, 22);
            this.cboPowerFactorSign.TabIndex = 49;
            // 
            // uslReactivePowerSign
            // 
            this.uslReactivePowerSign.Alignment = StringAlignment.Near;
            this.uslReactivePowerSign.AllowNarrowSetWidth = true;
            this.uslReactivePowerSign.BackColor = Color.FromArgb(235, 240, 247);
            this.uslReactivePowerSign.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslReactivePowerSign.Location = new Point(9, 440);
            this.uslReactivePowerSign.Margin = new Padding(0);
            this.uslReactivePowerSign.MaximumRatio = 0.95F;
            this.uslReactivePowerSign.Name = "uslReactivePowerSign";
            this.uslReactivePowerSign.Padding = new Padding(5, 0, 0, 0);
            this.uslReactivePowerSign.Size = new Size(140, 22);
            this.uslReactivePowerSign.TabIndex = 52;
            this.uslReactivePowerSign.Text = "Reactive Power Sign";
            // 
            // uslWiringMode
            // 
            this.uslWiringMode.Alignment = StringAlignment.Near;
            this.uslWiringMode.AllowNarrowSetWidth = true;
            this.uslWiringMode.BackColor = Color.FromArgb(235, 240, 247);
            this.uslWiringMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslWiringMode.Location = new Point(9, 51);
            this.uslWiringMode.Margin = new Padding(0);
            this.uslWiringMode.MaximumRatio = 0.95F;
            this.uslWiringMode.Name = "uslWiringMode";
            this.uslWiringMode.Padding = new Padding(5, 0, 0, 0);
            this.uslWiringMode.Size = new Size(140, 22);
            this.uslWiringMode.TabIndex = 1;
            this.uslWiringMode.Text = "Wiring";
            // 
            // uslPowerFactorSign
            // 
            this.uslPowerFactorSign.Alignment = StringAlignment.Near;
            this.uslPowerFactorSign.AllowNarrowSetWidth = true;
            this.uslPowerFactorSign.BackColor = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorSign.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslPowerFactorSign.Location = new Point(9, 415);
            this.uslPowerFactorSign.Margin = new Padding(0);
            this.uslPowerFactorSign.MaximumRatio = 0.95F;
            this.uslPowerFactorSign.Name = "uslPowerFactorSign";
            this.uslPowerFactorSign.Padding = new Padding(5, 0, 0, 0);
            this.uslPowerFactorSign.Size = new Size(140, 22);
            this.uslPowerFactorSign.TabIndex = 48;
            this.uslPowerFactorSign.Text = "PF Sign";
            // 
            // cboRotatingSeq
            // 
            this.cboRotatingSeq.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboRotatingSeq.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRotatingSeq.FlatStyle = FlatStyle.System;
            this.cboRotatingSeq.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboRotatingSeq.FormattingEnabled = true;
            this.cboRotatingSeq.ItemHeight = 16;
            this.cboRotatingSeq.Location = new Point(407, 101);
            this.cboRotatingSeq.Margin = new Padding(0);
            this.cboRotatingSeq.Name = "cboRotatingSeq";
            this.cboRotatingSeq.Size = new Size(100, 22);
            this.cboRotatingSeq.TabIndex = 14;
            // 
            // uslReferenceCurrent
            // 
            this.uslReferenceCurrent.Alignment = StringAlignment.Near;
            this.uslReferenceCurrent.AllowNarrowSetWidth = true;
            this.uslReferenceCurrent.BackColor = Color.FromArgb(235, 240, 247);
            this.uslReferenceCurrent.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslReferenceCurrent.Location = new Point(9, 196);
            this.uslReferenceCurrent.Margin = new Padding(0);
            this.uslReferenceCurrent.MaximumRatio = 0.95F;
            this.uslReferenceCurrent.Name = "uslReferenceCurrent";
            this.uslReferenceCurrent.Padding = new Padding(5, 0, 0, 0);
            this.uslReferenceCurrent.Size = new Size(140, 22);
            this.uslReferenceCurrent.TabIndex = 22;
            this.uslReferenceCurrent.Text = "Reference Current [A]";
            // 
            // uslCurrMinMeas
            // 
            this.uslCurrMinMeas.Alignment = StringAlignment.Near;
            this.uslCurrMinMeas.AllowNarrowSetWidth = true;
            this.uslCurrMinMeas.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrMinMeas.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrMinMeas.Location = new Point(267, 196);
            this.uslCurrMinMeas.Margin = new Padding(0);
            this.uslCurrMinMeas.MaximumRatio = 0.95F;
            this.uslCurrMinMeas.Name = "uslCurrMinMeas";
            this.uslCurrMinMeas.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrMinMeas.Size = new Size(140, 22);
            this.uslCurrMinMeas.TabIndex = 24;
            this.uslCurrMinMeas.Text = "Min Measured Current [mA]";
            // 
            // uslVoltMinMeas
            // 
            this.uslVoltMinMeas.Alignment = StringAlignment.Near;
            this.uslVoltMinMeas.AllowNarrowSetWidth = true;
            this.uslVoltMinMeas.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltMinMeas.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltMinMeas.IsSplit = true;
            this.uslVoltMinMeas.Location = new Point(267, 51);
            this.uslVoltMinMeas.Margin = new Padding(0);
            this.uslVoltMinMeas.MaximumRatio = 0.95F;
            this.uslVoltMinMeas.Name = "uslVoltMinMeas";
            this.uslVoltMinMeas.Padding = new Padding(5, 0, 0, 2);
            this.uslVoltMinMeas.Size = new Size(140, 24);
            this.uslVoltMinMeas.TabIndex = 3;
            this.uslVoltMinMeas.Text = "Min Measured Secondary Voltage [V]";
            // 
            // cboTotalPowerCalc
            // 
            this.cboTotalPowerCalc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboTotalPowerCalc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTotalPowerCalc.FlatStyle = FlatStyle.System;
            this.cboTotalPowerCalc.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboTotalPowerCalc.FormattingEnabled = true;
            this.cboTotalPowerCalc.ItemHeight = 16;
            this.cboTotalPowerCalc.Location = new Point(407, 390);
            this.cboTotalPowerCalc.Margin = new Padding(0);
            this.cboTotalPowerCalc.Name = "cboTotalPowerCalc";
            this.cboTotalPowerCalc.Size = new Size(100, 22);
            this.cboTotalPowerCalc.TabIndex = 47;
            // 
            // utbTddNominalCurr
            // 
            this.utbTddNominalCurr.Alignment = StringAlignment.Far;
            this.utbTddNominalCurr.BackColor = SystemColors.Window;
            this.utbTddNominalCurr.DefaultText = "";
            this.utbTddNominalCurr.EditingTextBoxOffset = new Point(0, 1);
            this.utbTddNominalCurr.Location = new Point(407, 221);
            this.utbTddNominalCurr.Margin = new Padding(0);
            this.utbTddNominalCurr.Name = "utbTddNominalCurr";
            this.utbTddNominalCurr.ReadOnly = false;
            this.utbTddNominalCurr.Shape = UserTextBox.ShapeType.Solid;
            this.utbTddNominalCurr.Size = new Size(100, 22);
            this.utbTddNominalCurr.TabIndex = 29;
            // 
            // utbReferenceCurrent
            // 
            this.utbReferenceCurrent.Alignment = StringAlignment.Far;
            this.utbReferenceCurrent.BackColor = SystemColors.Window;
            this.utbReferenceCurrent.DefaultText = "";
            this.utbReferenceCurrent.EditingTextBoxOffset = new Point(0, 1);
            this.utbReferenceCurrent.Location = new Point(149, 196);
            this.utbReferenceCurrent.Margin = new Padding(0);
            this.utbReferenceCurrent.Name = "utbReferenceCurrent";
            this.utbReferenceCurrent.ReadOnly = false;
            this.utbReferenceCurrent.Shape = UserTextBox.ShapeType.Solid;
            this.utbReferenceCurrent.Size = new Size(100, 22);
            this.utbReferenceCurrent.TabIndex = 23;
            // 
            // uslRotatingSeq
            // 
            this.uslRotatingSeq.Alignment = StringAlignment.Near;
            this.uslRotatingSeq.AllowNarrowSetWidth = true;
            this.uslRotatingSeq.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRotatingSeq.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRotatingSeq.Location = new Point(267, 101);
            this.uslRotatingSeq.Margin = new Padding(0);
            this.uslRotatingSeq.MaximumRatio = 0.95F;
            this.uslRotatingSeq.Name = "uslRotatingSeq";
            this.uslRotatingSeq.Padding = new Padding(5, 0, 0, 0);
            this.uslRotatingSeq.Size = new Size(140, 22);
            this.uslRotatingSeq.TabIndex = 13;
            this.uslRotatingSeq.Text = "Rotating Sequence";
            // 
            // utbCurrMinMeas
            // 
            this.utbCurrMinMeas.Alignment = StringAlignment.Far;
            this.utbCurrMinMeas.BackColor = SystemColors.Window;
            this.utbCurrMinMeas.DefaultText = "";
            this.utbCurrMinMeas.EditingTextBoxOffset = new Point(0, 1);
            this.utbCurrMinMeas.Location = new Point(407, 196);
            this.utbCurrMinMeas.Margin = new Padding(0);
            this.utbCurrMinMeas.Name = "utbCurrMinMeas";
            this.utbCurrMinMeas.ReadOnly = false;
            this.utbCurrMinMeas.Shape = UserTextBox.ShapeType.Solid;
            this.utbCurrMinMeas.Size = new Size(100, 22);
            this.utbCurrMinMeas.TabIndex = 25;
            // 
            // utbVoltMinMeas
            // 
            this.utbVoltMinMeas.Alignment = StringAlignment.Far;
            this.utbVoltMinMeas.BackColor = SystemColors.Window;
            this.utbVoltMinMeas.DefaultText = "";
            this.utbVoltMinMeas.EditingTextBoxOffset = new Point(0, 1);
            this.utbVoltMinMeas.Location = new Point(407, 51);
            this.utbVoltMinMeas.Margin = new Padding(0);
            this.utbVoltMinMeas.Name = "utbVoltMinMeas";
            this.utbVoltMinMeas.ReadOnly = false;
            this.utbVoltMinMeas.Shape = UserTextBox.ShapeType.Solid;
            this.utbVoltMinMeas.Size = new Size(100, 22);
            this.utbVoltMinMeas.TabIndex = 4;
            // 
            // uslTotalPowerCalc
            // 
            this.uslTotalPowerCalc.Alignment = StringAlignment.Near;
            this.uslTotalPowerCalc.AllowNarrowSetWidth = true;
            this.uslTotalPowerCalc.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTotalPowerCalc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTotalPowerCalc.Location = new Point(267, 390);
            this.uslTotalPowerCalc.Margin = new Padding(0);
            this.uslTotalPowerCalc.MaximumRatio = 0.95F;
            this.uslTotalPowerCalc.Name = "uslTotalPowerCalc";
            this.uslTotalPowerCalc.Padding = new Padding(5, 0, 0, 0);
            this.uslTotalPowerCalc.Size = new Size(140, 22);
            this.uslTotalPowerCalc.TabIndex = 46;
            this.uslTotalPowerCalc.Text = "Total Power Calculation";
            // 
            // uslVoltPrimary
            // 
            this.uslVoltPrimary.Alignment = StringAlignment.Near;
            this.uslVoltPrimary.AllowNarrowSetWidth = true;
            this.uslVoltPrimary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltPrimary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltPrimary.Location = new Point(9, 76);
            this.uslVoltPrimary.Margin = new Padding(0);
            this.uslVoltPrimary.MaximumRatio = 0.95F;
            this.uslVoltPrimary.Name = "uslVoltPrimary";
            this.uslVoltPrimary.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltPrimary.Size = new Size(140, 22);
            this.uslVoltPrimary.TabIndex = 5;
            this.uslVoltPrimary.Text = "PT Primary L-L Voltage [V]";
            // 
            // utbVoltPrimary
            // 
            this.utbVoltPrimary.Alignment = StringAlignment.Far;
            this.utbVoltPrimary.BackColor = SystemColors.Window;
            this.utbVoltPrimary.DefaultText = "";
            this.utbVoltPrimary.EditingTextBoxOffset = new Point(0, 1);
            this.utbVoltPrimary.Location = new Point(149, 76);
            this.utbVoltPrimary.Margin = new Padding(0);
            this.utbVoltPrimary.Name = "utbVoltPrimary";
            this.utbVoltPrimary.ReadOnly = false;
            this.utbVoltPrimary.Shape = UserTextBox.ShapeType.Solid;
            this.utbVoltPrimary.Size = new Size(100, 22);
            this.utbVoltPrimary.TabIndex = 6;
            // 
            // cboPhasePowerCalc
            // 
            this.cboPhasePowerCalc.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPhasePowerCalc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPhasePowerCalc.FlatStyle = FlatStyle.System;
            this.cboPhasePowerCalc.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboPhasePowerCalc.FormattingEnabled = true;
            this.cboPhasePowerCalc.ItemHeight = 16;
            this.cboPhasePowerCalc.Location = new Point(149, 390);
            this.cboPhasePowerCalc.Margin = new Padding(0);
            this.cboPhasePowerCalc.Name = "cboPhasePowerCalc";
            this.cboPhasePowerCalc.Size = new Size(100, 22);
            this.cboPhasePowerCalc.TabIndex = 45;
            // 
            // uslVoltSecondary
            // 
            this.uslVoltSecondary.Alignment = StringAlignment.Near;
            this.uslVoltSecondary.AllowNarrowSetWidth = true;
            this.uslVoltSecondary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltSecondary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltSecondary.IsSplit = true;
            this.uslVoltSecondary.Location = new Point(267, 77);
            this.uslVoltSecondary.Margin = new Padding(0);
            this.uslVoltSecondary.MaximumRatio = 0.95F;
            this.uslVoltSecondary.Name = "uslVoltSecondary";
            this.uslVoltSecondary.Padding = new Padding(5, 0, 0, 2);
            this.uslVoltSecondary.Size = new Size(140, 24);
            this.uslVoltSecondary.TabIndex = 7;
            this.uslVoltSecondary.Text = "PT Secondary L-L Voltage [V]";
            // 
            // utbVoltSecondary
            // 
            this.utbVoltSecondary.Alignment = StringAlignment.Far;
            this.utbVoltSecondary.BackColor = SystemColors.Window;
            this.utbVoltSecondary.DefaultText = "";
            this.utbVoltSecondary.EditingTextBoxOffset = new Point(0, 1);
            this.utbVoltSecondary.Location = new Point(407, 76);
            this.utbVoltSecondary.Margin = new Padding(0);
            this.utbVoltSecondary.Name = "utbVoltSecondary";
            this.utbVoltSecondary.ReadOnly = false;
            this.utbVoltSecondary.Shape = UserTextBox.ShapeType.Solid;
            this.utbVoltSecondary.Size = new Size(100, 22);
            this.utbVoltSecondary.TabIndex = 8;
            // 
            // uslPhasePowerCalc
            // 
            this.uslPhasePowerCalc.Alignment = StringAlignment.Near;
            this.uslPhasePowerCalc.AllowNarrowSetWidth = true;
            this.uslPhasePowerCalc.BackColor = Color.FromArgb(235, 240, 247);
            this.uslPhasePowerCalc.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslPhasePowerCalc.Location = new Point(9, 390);
            this.uslPhasePowerCalc.Margin = new Padding(0);
            this.uslPhasePowerCalc.MaximumRatio = 0.95F;
            this.uslPhasePowerCalc.Name = "uslPhasePowerCalc";
            this.uslPhasePowerCalc.Padding = new Padding(5, 0, 0, 0);
            this.uslPhasePowerCalc.Size = new Size(140, 22);
            this.uslPhasePowerCalc.TabIndex = 44;
            this.uslPhasePowerCalc.Text = "Phase Power Calculation";
            // 
            // utbRefVolt
            // 
            this.utbRefVolt.Alignment = StringAlignment.Far;
            this.utbRefVolt.BackColor = SystemColors.Window;
            this.utbRefVolt.DefaultText = "";
            this.utbRefVolt.EditingTextBoxOffset = new Point(0, 1);
            this.utbRefVolt.Location = new Point(149, 101);
            this.utbRefVolt.Margin = new Padding(0);
            this.utbRefVolt.Name = "utbRefVolt";
            this.utbRefVolt.ReadOnly = false;
            this.utbRefVolt.Shape = UserTextBox.ShapeType.Solid;
            this.utbRefVolt.Size = new Size(100, 22);
            this.utbRefVolt.TabIndex = 12;
            // 
            // cboVoltPolarityC
            // 
            this.cboVoltPolarityC.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboVoltPolarityC.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVoltPolarityC.FlatStyle = FlatStyle.System;
            this.cboVoltPolarityC.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboVoltPolarityC.FormattingEnabled = true;
            this.cboVoltPolarityC.ItemHeight = 16;
            this.cboVoltPolarityC.Location = new Point(149, 535);
            this.cboVoltPolarityC.Margin = new Padding(0);
            this.cboVoltPolarityC.Name = "cboVoltPolarityC";
            this.cboVoltPolarityC.Size = new Size(100, 22);
            this.cboVoltPolarityC.TabIndex = 64;
            // 
            // cboVoltPolarityB
            // 
            this.cboVoltPolarityB.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboVoltPolarityB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVoltPolarityB.FlatStyle = FlatStyle.System;
            this.cboVoltPolarityB.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboVoltPolarityB.FormattingEnabled = true;
            this.cboVoltPolarityB.ItemHeight = 16;
            this.cboVoltPolarityB.Location = new Point(149, 510);
            this.cboVoltPolarityB.Margin = new Padding(0);
            this.cboVoltPolarityB.Name = "cboVoltPolarityB";
            this.cboVoltPolarityB.Size = new Size(100, 22);
            this.cboVoltPolarityB.TabIndex = 60;
            // 
            // cboCurrPhase
            // 
            this.cboCurrPhase.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCurrPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrPhase.FlatStyle = FlatStyle.System;
            this.cboCurrPhase.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboCurrPhase.FormattingEnabled = true;
            this.cboCurrPhase.ItemHeight = 16;
            this.cboCurrPhase.Location = new Point(149, 246);
            this.cboCurrPhase.Margin = new Padding(0);
            this.cboCurrPhase.Name = "cboCurrPhase";
            this.cboCurrPhase.Size = new Size(100, 22);
            this.cboCurrPhase.TabIndex = 31;
            // 
            // cboCurrDirectionA
            // 
            this.cboCurrDirectionA.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboCurrDirectionA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrDirectionA.FlatStyle = FlatStyle.System;
            this.cboCurrDirectionA.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboCurrDirectionA.FormattingEnabled = true;
            this.cboCurrDirectionA.ItemHeight = 16;
            this.cboCurrDirectionA.Location = new Point(407, 485);
            this.cboCurrDirectionA.Margin = new Padding(0);
            this.cboCurrDirectionA.Name = "cboCurrDirectionA";
            this.cboCurrDirectionA.Size = new Size(100, 22);
            this.cboCurrDirectionA.TabIndex = 58;
            // 
            // cboVoltPhase
            // 
            this.cboVoltPhase.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboVoltPhase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVoltPhase.FlatStyle = FlatStyle.System;
            this.cboVoltPhase.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboVoltPhase.FormattingEnabled = true;
            this.cboVoltPhase.ItemHeight = 16;
            this.cboVoltPhase.Location = new Point(149, 126);
            this.cboVoltPhase.Margin = new Padding(0);
            this.cboVoltPhase.Name = "cboVoltPhase";
            this.cboVoltPhase.Size = new Size(100, 22);
            this.cboVoltPhase.TabIndex = 16;
            // 
            // cboVoltPolarityA
            // 
            this.cboVoltPolarityA.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboVoltPolarityA.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVoltPolarityA.FlatStyle = FlatStyle.System;
            this.cboVoltPolarityA.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboVoltPolarityA.FormattingEnabled = true;
            this.cboVoltPolarityA.ItemHeight = 16;
            this.cboVoltPolarityA.Location = new Point(149, 485);
            this.cboVoltPolarityA.Margin = new Padding(0);
            this.cboVoltPolarityA.Name = "cboVoltPolarityA";
            this.cboVoltPolarityA.Size = new Size(100, 22);
            this.cboVoltPolarityA.TabIndex = 56;
            // 
            // cboTddReference
            // 
            this.cboTddReference.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboTddReference.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTddReference.FlatStyle = FlatStyle.System;
            this.cboTddReference.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboTddReference.FormattingEnabled = true;
            this.cboTddReference.ItemHeight = 16;
            this.cboTddReference.Location = new Point(149, 221);
            this.cboTddReference.Margin = new Padding(0);
            this.cboTddReference.Name = "cboTddReference";
            this.cboTddReference.Size = new Size(100, 22);
            this.cboTddReference.TabIndex = 27;
            // 
            // uslVoltPolarityC
            // 
            this.uslVoltPolarityC.Alignment = StringAlignment.Near;
            this.uslVoltPolarityC.AllowNarrowSetWidth = true;
            this.uslVoltPolarityC.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltPolarityC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltPolarityC.Location = new Point(9, 535);
            this.uslVoltPolarityC.Margin = new Padding(0);
            this.uslVoltPolarityC.MaximumRatio = 0.95F;
            this.uslVoltPolarityC.Name = "uslVoltPolarityC";
            this.uslVoltPolarityC.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltPolarityC.Size = new Size(140, 22);
            this.uslVoltPolarityC.TabIndex = 63;
            this.uslVoltPolarityC.Text = "C Voltage Polarity";
            // 
            // uslCurrPhase
            // 
            this.uslCurrPhase.Alignment = StringAlignment.Near;
            this.uslCurrPhase.AllowNarrowSetWidth = true;
            this.uslCurrPhase.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrPhase.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrPhase.Location = new Point(9, 246);
            this.uslCurrPhase.Margin = new Padding(0);
            this.uslCurrPhase.MaximumRatio = 0.95F;
            this.uslCurrPhase.Name = "uslCurrPhase";
            this.uslCurrPhase.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrPhase.Size = new Size(140, 22);
            this.uslCurrPhase.TabIndex = 30;
            this.uslCurrPhase.Text = "Current Phase Selection";
            // 
            // uslVoltPolarityB
            // 
            this.uslVoltPolarityB.Alignment = StringAlignment.Near;
            this.uslVoltPolarityB.AllowNarrowSetWidth = true;
            this.uslVoltPolarityB.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltPolarityB.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltPolarityB.Location = new Point(9, 510);
            this.uslVoltPolarityB.Margin = new Padding(0);
            this.uslVoltPolarityB.MaximumRatio = 0.95F;
            this.uslVoltPolarityB.Name = "uslVoltPolarityB";
            this.uslVoltPolarityB.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltPolarityB.Size = new Size(140, 22);
            this.uslVoltPolarityB.TabIndex = 59;
            this.uslVoltPolarityB.Text = "B Voltage Polarity";
            // 
            // uslCurrDirectionA
            // 
            this.uslCurrDirectionA.Alignment = StringAlignment.Near;
            this.uslCurrDirectionA.AllowNarrowSetWidth = true;
            this.uslCurrDirectionA.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrDirectionA.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrDirectionA.Location = new Point(267, 485);
            this.uslCurrDirectionA.Margin = new Padding(0);
            this.uslCurrDirectionA.MaximumRatio = 0.95F;
            this.uslCurrDirectionA.Name = "uslCurrDirectionA";
            this.uslCurrDirectionA.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrDirectionA.Size = new Size(140, 22);
            this.uslCurrDirectionA.TabIndex = 57;
            this.uslCurrDirectionA.Text = "A Current Direction";
            // 
            // uslVoltPhase
            // 
            this.uslVoltPhase.Alignment = StringAlignment.Near;
            this.uslVoltPhase.AllowNarrowSetWidth = true;
            this.uslVoltPhase.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltPhase.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltPhase.Location = new Point(9, 126);
            this.uslVoltPhase.Margin = new Padding(0);
            this.uslVoltPhase.MaximumRatio = 0.95F;
            this.uslVoltPhase.Name = "uslVoltPhase";
            this.uslVoltPhase.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltPhase.Size = new Size(140, 22);
            this.uslVoltPhase.TabIndex = 15;
            this.uslVoltPhase.Text = "Voltage Phase Selection";
            // 
            // cboDemandSyncMode
            // 
            this.cboDemandSyncMode.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboDemandSyncMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDemandSyncMode.FlatStyle = FlatStyle.System;
            this.cboDemandSyncMode.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboDemandSyncMode.FormattingEnabled = true;
            this.cboDemandSyncMode.ItemHeight = 16;
            this.cboDemandSyncMode.Location = new Point(407, 316);
            this.cboDemandSyncMode.Margin = new Padding(0);
            this.cboDemandSyncMode.Name = "cboDemandSyncMode";
            this.cboDemandSyncMode.Size = new Size(100, 22);
            this.cboDemandSyncMode.TabIndex = 40;
            // 
            // cboDemandPowerType
            // 
            this.cboDemandPowerType.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboDemandPowerType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDemandPowerType.FlatStyle = FlatStyle.System;
            this.cboDemandPowerType.ForeColor = Color.FromArgb(34, 41, 59);
            this.cboDemandPowerType.FormattingEnabled = true;
            this.cboDemandPowerType.ItemHeight = 16;
            this.cboDemandPowerType.Location = new Point(149, 316);
            this.cboDemandPowerType.Margin = new Padding(0);
            this.cboDemandPowerType.Name = "cboDemandPowerType";
            this.cboDemandPowerType.Size = new Size(100, 22);
            this.cboDemandPowerType.TabIndex = 38;
            // 
            // uslVoltPolarityA
            // 
            this.uslVoltPolarityA.Alignment = StringAlignment.Near;
            this.uslVoltPolarityA.AllowNarrowSetWidth = true;
            this.uslVoltPolarityA.BackColor = Color.FromArgb(235, 240, 247);
            this.uslVoltPolarityA.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslVoltPolarityA.Location = new Point(9, 485);
            this.uslVoltPolarityA.Margin = new Padding(0);
            this.uslVoltPolarityA.MaximumRatio = 0.95F;
            this.uslVoltPolarityA.Name = "uslVoltPolarityA";
            this.uslVoltPolarityA.Padding = new Padding(5, 0, 0, 0);
            this.uslVoltPolarityA.Size = new Size(140, 22);
            this.uslVoltPolarityA.TabIndex = 55;
            this.uslVoltPolarityA.Text = "A Voltage Polarity";
            // 
            // uslTddReference
            // 
            this.uslTddReference.Alignment = StringAlignment.Near;
            this.uslTddReference.AllowNarrowSetWidth = true;
            this.uslTddReference.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTddReference.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTddReference.Location = new Point(9, 221);
            this.uslTddReference.Margin = new Padding(0);
            this.uslTddReference.MaximumRatio = 0.95F;
            this.uslTddReference.Name = "uslTddReference";
            this.uslTddReference.Padding = new Padding(5, 0, 0, 0);
            this.uslTddReference.Size = new Size(140, 22);
            this.uslTddReference.TabIndex = 26;
            this.uslTddReference.Text = "TDD Reference Mode";
            // 
            // uslTddNominalCurr
            // 
            this.uslTddNominalCurr.Alignment = StringAlignment.Near;
            this.uslTddNominalCurr.AllowNarrowSetWidth = true;
            this.uslTddNominalCurr.BackColor = Color.FromArgb(235, 240, 247);
            this.uslTddNominalCurr.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslTddNominalCurr.Location = new Point(267, 221);
            this.uslTddNominalCurr.Margin = new Padding(0);
            this.uslTddNominalCurr.MaximumRatio = 0.95F;
            this.uslTddNominalCurr.Name = "uslTddNominalCurr";
            this.uslTddNominalCurr.Padding = new Padding(5, 0, 0, 0);
            this.uslTddNominalCurr.Size = new Size(140, 22);
            this.uslTddNominalCurr.TabIndex = 28;
            this.uslTddNominalCurr.Text = "TDD Nominal Current [A]";
            // 
            // uslDemandSyncMode
            // 
            this.uslDemandSyncMode.Alignment = StringAlignment.Near;
            this.uslDemandSyncMode.AllowNarrowSetWidth = true;
            this.uslDemandSyncMode.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandSyncMode.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandSyncMode.Location = new Point(267, 316);
            this.uslDemandSyncMode.Margin = new Padding(0);
            this.uslDemandSyncMode.MaximumRatio = 0.95F;
            this.uslDemandSyncMode.Name = "uslDemandSyncMode";
            this.uslDemandSyncMode.Padding = new Padding(5, 0, 0, 0);
            this.uslDemandSyncMode.Size = new Size(140, 22);
            this.uslDemandSyncMode.TabIndex = 39;
            this.uslDemandSyncMode.Text = "Sync Mode";
            // 
            // uslRefVolt
            // 
            this.uslRefVolt.Alignment = StringAlignment.Near;
            this.uslRefVolt.AllowNarrowSetWidth = true;
            this.uslRefVolt.BackColor = Color.FromArgb(235, 240, 247);
            this.uslRefVolt.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslRefVolt.Location = new Point(9, 101);
            this.uslRefVolt.Margin = new Padding(0);
            this.uslRefVolt.MaximumRatio = 0.95F;
            this.uslRefVolt.Name = "uslRefVolt";
            this.uslRefVolt.Padding = new Padding(5, 0, 0, 2);
            this.uslRefVolt.Size = new Size(140, 24);
            this.uslRefVolt.TabIndex = 11;
            this.uslRefVolt.Text = "Reference Voltage [V]";
            // 
            // uslDemandPowerType
            // 
            this.uslDemandPowerType.Alignment = StringAlignment.Near;
            this.uslDemandPowerType.AllowNarrowSetWidth = true;
            this.uslDemandPowerType.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandPowerType.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandPowerType.Location = new Point(9, 316);
            this.uslDemandPowerType.Margin = new Padding(0);
            this.uslDemandPowerType.MaximumRatio = 0.95F;
            this.uslDemandPowerType.Name = "uslDemandPowerType";
            this.uslDemandPowerType.Padding = new Padding(5, 0, 0, 0);
            this.uslDemandPowerType.Size = new Size(140, 22);
            this.uslDemandPowerType.TabIndex = 37;
            this.uslDemandPowerType.Text = "Power Type";
            // 
            // utbCurrSecondary
            // 
            this.utbCurrSecondary.Alignment = StringAlignment.Far;
            this.utbCurrSecondary.BackColor = SystemColors.Window;
            this.utbCurrSecondary.DefaultText = "";
            this.utbCurrSecondary.EditingTextBoxOffset = new Point(0, 1);
            this.utbCurrSecondary.Location = new Point(407, 171);
            this.utbCurrSecondary.Margin = new Padding(0);
            this.utbCurrSecondary.Name = "utbCurrSecondary";
            this.utbCurrSecondary.ReadOnly = false;
            this.utbCurrSecondary.Shape = UserTextBox.ShapeType.Solid;
            this.utbCurrSecondary.Size = new Size(100, 22);
            this.utbCurrSecondary.TabIndex = 21;
            // 
            // utbThermalDemandRespIndex
            // 
            this.utbThermalDemandRespIndex.Alignment = StringAlignment.Far;
            this.utbThermalDemandRespIndex.BackColor = SystemColors.Window;
            this.utbThermalDemandRespIndex.DefaultText = "";
            this.utbThermalDemandRespIndex.EditingTextBoxOffset = new Point(0, 1);
            this.utbThermalDemandRespIndex.Location = new Point(149, 341);
            this.utbThermalDemandRespIndex.Margin = new Padding(0);
            this.utbThermalDemandRespIndex.Name = "utbThermalDemandRespIndex";
            this.utbThermalDemandRespIndex.ReadOnly = false;
            this.utbThermalDemandRespIndex.Shape = UserTextBox.ShapeType.Solid;
            this.utbThermalDemandRespIndex.Size = new Size(100, 22);
            this.utbThermalDemandRespIndex.TabIndex = 42;
            // 
            // uslCurrPrimary
            // 
            this.uslCurrPrimary.Alignment = StringAlignment.Near;
            this.uslCurrPrimary.AllowNarrowSetWidth = true;
            this.uslCurrPrimary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrPrimary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrPrimary.Location = new Point(9, 171);
            this.uslCurrPrimary.Margin = new Padding(0);
            this.uslCurrPrimary.MaximumRatio = 0.95F;
            this.uslCurrPrimary.Name = "uslCurrPrimary";
            this.uslCurrPrimary.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrPrimary.Size = new Size(140, 22);
            this.uslCurrPrimary.TabIndex = 18;
            this.uslCurrPrimary.Text = "CT Primary Current [A]";
            // 
            // utbDemandSubIntervalNum
            // 
            this.utbDemandSubIntervalNum.Alignment = StringAlignment.Far;
            this.utbDemandSubIntervalNum.BackColor = SystemColors.Window;
            this.utbDemandSubIntervalNum.DefaultText = "";
            this.utbDemandSubIntervalNum.EditingTextBoxOffset = new Point(0, 1);
            this.utbDemandSubIntervalNum.Location = new Point(407, 291);
            this.utbDemandSubIntervalNum.Margin = new Padding(0);
            this.utbDemandSubIntervalNum.Name = "utbDemandSubIntervalNum";
            this.utbDemandSubIntervalNum.ReadOnly = false;
            this.utbDemandSubIntervalNum.Shape = UserTextBox.ShapeType.Solid;
            this.utbDemandSubIntervalNum.Size = new Size(100, 22);
            this.utbDemandSubIntervalNum.TabIndex = 36;
            // 
            // utbCurrPrimary
            // 
            this.utbCurrPrimary.Alignment = StringAlignment.Far;
            this.utbCurrPrimary.BackColor = SystemColors.Window;
            this.utbCurrPrimary.DefaultText = "";
            this.utbCurrPrimary.EditingTextBoxOffset = new Point(0, 1);
            this.utbCurrPrimary.Location = new Point(149, 171);
            this.utbCurrPrimary.Margin = new Padding(0);
            this.utbCurrPrimary.Name = "utbCurrPrimary";
            this.utbCurrPrimary.ReadOnly = false;
            this.utbCurrPrimary.Shape = UserTextBox.ShapeType.Solid;
            this.utbCurrPrimary.Size = new Size(100, 22);
            this.utbCurrPrimary.TabIndex = 19;
            // 
            // uslDemandSubInterval
            // 
            this.uslDemandSubInterval.Alignment = StringAlignment.Near;
            this.uslDemandSubInterval.AllowNarrowSetWidth = true;
            this.uslDemandSubInterval.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandSubInterval.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandSubInterval.Location = new Point(9, 291);
            this.uslDemandSubInterval.Margin = new Padding(0);
            this.uslDemandSubInterval.MaximumRatio = 0.95F;
            this.uslDemandSubInterval.Name = "uslDemandSubInterval";
            this.uslDemandSubInterval.Padding = new Padding(5, 0, 0, 0);
            this.uslDemandSubInterval.Size = new Size(140, 22);
            this.uslDemandSubInterval.TabIndex = 33;
            this.uslDemandSubInterval.Text = "Sub-Interval Time [min]";
            // 
            // utbDemandSubInterval
            // 
            this.utbDemandSubInterval.Alignment = StringAlignment.Far;
            this.utbDemandSubInterval.BackColor = SystemColors.Window;
            this.utbDemandSubInterval.DefaultText = "";
            this.utbDemandSubInterval.EditingTextBoxOffset = new Point(0, 1);
            this.utbDemandSubInterval.Location = new Point(149, 291);
            this.utbDemandSubInterval.Margin = new Padding(0);
            this.utbDemandSubInterval.Name = "utbDemandSubInterval";
            this.utbDemandSubInterval.ReadOnly = false;
            this.utbDemandSubInterval.Shape = UserTextBox.ShapeType.Solid;
            this.utbDemandSubInterval.Size = new Size(100, 22);
            this.utbDemandSubInterval.TabIndex = 34;
            // 
            // uslCurrSecondary
            // 
            this.uslCurrSecondary.Alignment = StringAlignment.Near;
            this.uslCurrSecondary.AllowNarrowSetWidth = true;
            this.uslCurrSecondary.BackColor = Color.FromArgb(235, 240, 247);
            this.uslCurrSecondary.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslCurrSecondary.Location = new Point(267, 171);
            this.uslCurrSecondary.Margin = new Padding(0);
            this.uslCurrSecondary.MaximumRatio = 0.95F;
            this.uslCurrSecondary.Name = "uslCurrSecondary";
            this.uslCurrSecondary.Padding = new Padding(5, 0, 0, 0);
            this.uslCurrSecondary.Size = new Size(140, 22);
            this.uslCurrSecondary.TabIndex = 20;
            this.uslCurrSecondary.Text = "CT Secondary Current [A]";
            // 
            // uslThermalDemandRespIndex
            // 
            this.uslThermalDemandRespIndex.Alignment = StringAlignment.Near;
            this.uslThermalDemandRespIndex.AllowNarrowSetWidth = true;
            this.uslThermalDemandRespIndex.BackColor = Color.FromArgb(235, 240, 247);
            this.uslThermalDemandRespIndex.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslThermalDemandRespIndex.IsSplit = true;
            this.uslThermalDemandRespIndex.Location = new Point(9, 341);
            this.uslThermalDemandRespIndex.Margin = new Padding(0);
            this.uslThermalDemandRespIndex.MaximumRatio = 0.95F;
            this.uslThermalDemandRespIndex.Name = "uslThermalDemandRespIndex";
            this.uslThermalDemandRespIndex.Padding = new Padding(5, 0, 0, 2);
            this.uslThermalDemandRespIndex.Size = new Size(140, 24);
            this.uslThermalDemandRespIndex.TabIndex = 41;
            this.uslThermalDemandRespIndex.Text = "Thermal Response Index [%]";
            // 
            // uslDemandSubIntervalNum
            // 
            this.uslDemandSubIntervalNum.Alignment = StringAlignment.Near;
            this.uslDemandSubIntervalNum.AllowNarrowSetWidth = true;
            this.uslDemandSubIntervalNum.BackColor = Color.FromArgb(235, 240, 247);
            this.uslDemandSubIntervalNum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.uslDemandSubIntervalNum.Location = new Point(267, 291);
            this.uslDemandSubIntervalNum.Margin = new Padding(0);
            this.uslDemandSubIntervalNum.MaximumRatio = 0.95F;
            this.uslDemandSubIntervalNum.Name = "uslDemandSubIntervalNum";
            this.uslDemandSubIntervalNum.Padding = new Padding(5, 0, 0, 0);
            this.uslDemandSubIntervalNum.Size = new Size(140, 22);
            this.uslDemandSubIntervalNum.TabIndex = 35;
            this.uslDemandSubIntervalNum.Text = "Number of Sub-Intervals";
            // 
            // MainMeasurementSetupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usPanel);
            this.Font = new Font("Segoe UI", 9F);
            this.ForeColor = Color.FromArgb(34, 41, 59);
            this.Name = "MainMeasurementSetupView";
            this.Size = new Size(540, 657);
            this.pBottom.ResumeLayout(false);
            this.usPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
