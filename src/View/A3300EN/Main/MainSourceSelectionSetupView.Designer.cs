using LanvoNix.Presentation;

namespace LanvoNix.View.A3300EN.Main
{
    partial class MainSourceSelectionSetupView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTitleCurr = new LanvoNix.Presentation.UserShape();
            this.usTitleVolt = new LanvoNix.Presentation.UserShape();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.uglMain = new LanvoNix.Presentation.UserGroupLabel();
            this.cboVoltPolarityC = new System.Windows.Forms.ComboBox();
            this.cboVoltPolarityB = new System.Windows.Forms.ComboBox();
            this.cboVoltPolarityA = new System.Windows.Forms.ComboBox();
            this.uslVoltPolarityC = new LanvoNix.Presentation.UserLabel();
            this.uslVoltPolarityB = new LanvoNix.Presentation.UserLabel();
            this.uslVoltPolarityA = new LanvoNix.Presentation.UserLabel();
            this.cboVoltPhase = new System.Windows.Forms.ComboBox();
            this.uslVoltPhase = new LanvoNix.Presentation.UserLabel();
            this.cboCurrPhase = new System.Windows.Forms.ComboBox();
            this.uslCurrPhase = new LanvoNix.Presentation.UserLabel();
            this.cboCurrDirectionC = new System.Windows.Forms.ComboBox();
            this.uslCurrDirectionC = new LanvoNix.Presentation.UserLabel();
            this.uslCurrDirectionB = new LanvoNix.Presentation.UserLabel();
            this.cboCurrDirectionB = new System.Windows.Forms.ComboBox();
            this.cboCurrDirectionA = new System.Windows.Forms.ComboBox();
            this.uslCurrDirectionA = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleCurr
            // 
            this.usTitleCurr.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleCurr.BorderCorner = 0;
            this.usTitleCurr.CustomObject = null;
            this.usTitleCurr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleCurr.Location = new System.Drawing.Point(279, 67);
            this.usTitleCurr.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurr.Name = "usTitleCurr";
            this.usTitleCurr.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleCurr.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleCurr.Size = new System.Drawing.Size(240, 13);
            this.usTitleCurr.TabIndex = 14;
            this.usTitleCurr.Text = "Current Source";
            this.usTitleCurr.UseGraphicPath = true;
            // 
            // usTitleVolt
            // 
            this.usTitleVolt.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVolt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleVolt.BorderCorner = 0;
            this.usTitleVolt.CustomObject = null;
            this.usTitleVolt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVolt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleVolt.Location = new System.Drawing.Point(21, 67);
            this.usTitleVolt.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVolt.Name = "usTitleVolt";
            this.usTitleVolt.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleVolt.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleVolt.Size = new System.Drawing.Size(240, 13);
            this.usTitleVolt.TabIndex = 5;
            this.usTitleVolt.Text = "Voltage Source";
            this.usTitleVolt.UseGraphicPath = true;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 178);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 178);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95f;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Source Selection Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 202);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 23;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(392, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // uglMain
            // 
            this.uglMain.Alignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.uglMain.LineAlignment = System.Drawing.StringAlignment.Near;
            this.uglMain.Location = new System.Drawing.Point(12, 34);
            this.uglMain.Margin = new System.Windows.Forms.Padding(5);
            this.uglMain.Name = "uglMain";
            this.uglMain.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.uglMain.Size = new System.Drawing.Size(516, 157);
            this.uglMain.TabIndex = 4;
            this.uglMain.Text = "Source Selection Setup";
            // 
            // cboVoltPolarityC
            // 
            this.cboVoltPolarityC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVoltPolarityC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltPolarityC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboVoltPolarityC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboVoltPolarityC.FormattingEnabled = true;
            this.cboVoltPolarityC.ItemHeight = 16;
            this.cboVoltPolarityC.Location = new System.Drawing.Point(146, 160);
            this.cboVoltPolarityC.Margin = new System.Windows.Forms.Padding(0);
            this.cboVoltPolarityC.Name = "cboVoltPolarityC";
            this.cboVoltPolarityC.Size = new System.Drawing.Size(115, 22);
            this.cboVoltPolarityC.TabIndex = 13;
            // 
            // cboVoltPolarityB
            // 
            this.cboVoltPolarityB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVoltPolarityB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltPolarityB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboVoltPolarityB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboVoltPolarityB.FormattingEnabled = true;
            this.cboVoltPolarityB.ItemHeight = 16;
            this.cboVoltPolarityB.Location = new System.Drawing.Point(146, 135);
            this.cboVoltPolarityB.Margin = new System.Windows.Forms.Padding(0);
            this.cboVoltPolarityB.Name = "cboVoltPolarityB";
            this.cboVoltPolarityB.Size = new System.Drawing.Size(115, 22);
            this.cboVoltPolarityB.TabIndex = 11;
            // 
            // cboVoltPolarityA
            // 
            this.cboVoltPolarityA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVoltPolarityA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltPolarityA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboVoltPolarityA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboVoltPolarityA.FormattingEnabled = true;
            this.cboVoltPolarityA.ItemHeight = 16;
            this.cboVoltPolarityA.Location = new System.Drawing.Point(146, 110);
            this.cboVoltPolarityA.Margin = new System.Windows.Forms.Padding(0);
            this.cboVoltPolarityA.Name = "cboVoltPolarityA";
            this.cboVoltPolarityA.Size = new System.Drawing.Size(115, 22);
            this.cboVoltPolarityA.TabIndex = 9;
            // 
            // uslVoltPolarityC
            // 
            this.uslVoltPolarityC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslVoltPolarityC.AllowNarrowSetWidth = true;
            this.uslVoltPolarityC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPolarityC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPolarityC.Location = new System.Drawing.Point(21, 160);
            this.uslVoltPolarityC.Margin = new System.Windows.Forms.Padding(0);
            this.uslVoltPolarityC.MaximumRatio = 0.95F;
            this.uslVoltPolarityC.Name = "uslVoltPolarityC";
            this.uslVoltPolarityC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslVoltPolarityC.Size = new System.Drawing.Size(125, 22);
            this.uslVoltPolarityC.TabIndex = 12;
            this.uslVoltPolarityC.Text = "C Voltage Polarity";
            // 
            // uslVoltPolarityB
            // 
            this.uslVoltPolarityB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslVoltPolarityB.AllowNarrowSetWidth = true;
            this.uslVoltPolarityB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPolarityB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPolarityB.Location = new System.Drawing.Point(21, 135);
            this.uslVoltPolarityB.Margin = new System.Windows.Forms.Padding(0);
            this.uslVoltPolarityB.MaximumRatio = 0.95F;
            this.uslVoltPolarityB.Name = "uslVoltPolarityB";
            this.uslVoltPolarityB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslVoltPolarityB.Size = new System.Drawing.Size(125, 22);
            this.uslVoltPolarityB.TabIndex = 10;
            this.uslVoltPolarityB.Text = "B Voltage Polarity";
            // 
            // uslVoltPolarityA
            // 
            this.uslVoltPolarityA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslVoltPolarityA.AllowNarrowSetWidth = true;
            this.uslVoltPolarityA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPolarityA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPolarityA.Location = new System.Drawing.Point(21, 110);
            this.uslVoltPolarityA.Margin = new System.Windows.Forms.Padding(0);
            this.uslVoltPolarityA.MaximumRatio = 0.95F;
            this.uslVoltPolarityA.Name = "uslVoltPolarityA";
            this.uslVoltPolarityA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslVoltPolarityA.Size = new System.Drawing.Size(125, 22);
            this.uslVoltPolarityA.TabIndex = 8;
            this.uslVoltPolarityA.Text = "A Voltage Polarity";
            // 
            // cboVoltPhase
            // 
            this.cboVoltPhase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVoltPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVoltPhase.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboVoltPhase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboVoltPhase.FormattingEnabled = true;
            this.cboVoltPhase.ItemHeight = 16;
            this.cboVoltPhase.Location = new System.Drawing.Point(146, 85);
            this.cboVoltPhase.Margin = new System.Windows.Forms.Padding(0);
            this.cboVoltPhase.Name = "cboVoltPhase";
            this.cboVoltPhase.Size = new System.Drawing.Size(115, 22);
            this.cboVoltPhase.TabIndex = 7;
            // 
            // uslVoltPhase
            // 
            this.uslVoltPhase.Alignment = System.Drawing.StringAlignment.Near;
            this.uslVoltPhase.AllowNarrowSetWidth = true;
            this.uslVoltPhase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPhase.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslVoltPhase.Location = new System.Drawing.Point(21, 85);
            this.uslVoltPhase.Margin = new System.Windows.Forms.Padding(0);
            this.uslVoltPhase.MaximumRatio = 0.95F;
            this.uslVoltPhase.Name = "uslVoltPhase";
            this.uslVoltPhase.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslVoltPhase.Size = new System.Drawing.Size(125, 22);
            this.uslVoltPhase.TabIndex = 6;
            this.uslVoltPhase.Text = "Voltage Phase Selection";
            // 
            // cboCurrPhase
            // 
            this.cboCurrPhase.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCurrPhase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrPhase.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCurrPhase.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboCurrPhase.FormattingEnabled = true;
            this.cboCurrPhase.ItemHeight = 16;
            this.cboCurrPhase.Location = new System.Drawing.Point(404, 85);
            this.cboCurrPhase.Margin = new System.Windows.Forms.Padding(0);
            this.cboCurrPhase.Name = "cboCurrPhase";
            this.cboCurrPhase.Size = new System.Drawing.Size(115, 22);
            this.cboCurrPhase.TabIndex = 16;
            // 
            // uslCurrPhase
            // 
            this.uslCurrPhase.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCurrPhase.AllowNarrowSetWidth = true;
            this.uslCurrPhase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrPhase.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrPhase.Location = new System.Drawing.Point(279, 85);
            this.uslCurrPhase.Margin = new System.Windows.Forms.Padding(0);
            this.uslCurrPhase.MaximumRatio = 0.95F;
            this.uslCurrPhase.Name = "uslCurrPhase";
            this.uslCurrPhase.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslCurrPhase.Size = new System.Drawing.Size(125, 22);
            this.uslCurrPhase.TabIndex = 15;
            this.uslCurrPhase.Text = "Current Phase Selection";
            // 
            // cboCurrDirectionC
            // 
            this.cboCurrDirectionC.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCurrDirectionC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrDirectionC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCurrDirectionC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboCurrDirectionC.FormattingEnabled = true;
            this.cboCurrDirectionC.ItemHeight = 16;
            this.cboCurrDirectionC.Location = new System.Drawing.Point(404, 160);
            this.cboCurrDirectionC.Margin = new System.Windows.Forms.Padding(0);
            this.cboCurrDirectionC.Name = "cboCurrDirectionC";
            this.cboCurrDirectionC.Size = new System.Drawing.Size(115, 22);
            this.cboCurrDirectionC.TabIndex = 22;
            // 
            // uslCurrDirectionC
            // 
            this.uslCurrDirectionC.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCurrDirectionC.AllowNarrowSetWidth = true;
            this.uslCurrDirectionC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrDirectionC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrDirectionC.Location = new System.Drawing.Point(279, 160);
            this.uslCurrDirectionC.Margin = new System.Windows.Forms.Padding(0);
            this.uslCurrDirectionC.MaximumRatio = 0.95F;
            this.uslCurrDirectionC.Name = "uslCurrDirectionC";
            this.uslCurrDirectionC.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslCurrDirectionC.Size = new System.Drawing.Size(125, 22);
            this.uslCurrDirectionC.TabIndex = 21;
            this.uslCurrDirectionC.Text = "C Current Direction";
            // 
            // uslCurrDirectionB
            // 
            this.uslCurrDirectionB.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCurrDirectionB.AllowNarrowSetWidth = true;
            this.uslCurrDirectionB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrDirectionB.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrDirectionB.Location = new System.Drawing.Point(279, 135);
            this.uslCurrDirectionB.Margin = new System.Windows.Forms.Padding(0);
            this.uslCurrDirectionB.MaximumRatio = 0.95F;
            this.uslCurrDirectionB.Name = "uslCurrDirectionB";
            this.uslCurrDirectionB.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslCurrDirectionB.Size = new System.Drawing.Size(125, 22);
            this.uslCurrDirectionB.TabIndex = 19;
            this.uslCurrDirectionB.Text = "B Current Direction";
            // 
            // cboCurrDirectionB
            // 
            this.cboCurrDirectionB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCurrDirectionB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrDirectionB.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCurrDirectionB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboCurrDirectionB.FormattingEnabled = true;
            this.cboCurrDirectionB.ItemHeight = 16;
            this.cboCurrDirectionB.Location = new System.Drawing.Point(404, 135);
            this.cboCurrDirectionB.Margin = new System.Windows.Forms.Padding(0);
            this.cboCurrDirectionB.Name = "cboCurrDirectionB";
            this.cboCurrDirectionB.Size = new System.Drawing.Size(115, 22);
            this.cboCurrDirectionB.TabIndex = 20;
            // 
            // cboCurrDirectionA
            // 
            this.cboCurrDirectionA.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCurrDirectionA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrDirectionA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboCurrDirectionA.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboCurrDirectionA.FormattingEnabled = true;
            this.cboCurrDirectionA.ItemHeight = 16;
            this.cboCurrDirectionA.Location = new System.Drawing.Point(404, 110);
            this.cboCurrDirectionA.Margin = new System.Windows.Forms.Padding(0);
            this.cboCurrDirectionA.Name = "cboCurrDirectionA";
            this.cboCurrDirectionA.Size = new System.Drawing.Size(115, 22);
            this.cboCurrDirectionA.TabIndex = 18;
            // 
            // uslCurrDirectionA
            // 
            this.uslCurrDirectionA.Alignment = System.Drawing.StringAlignment.Near;
            this.uslCurrDirectionA.AllowNarrowSetWidth = true;
            this.uslCurrDirectionA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrDirectionA.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslCurrDirectionA.Location = new System.Drawing.Point(279, 110);
            this.uslCurrDirectionA.Margin = new System.Windows.Forms.Padding(0);
            this.uslCurrDirectionA.MaximumRatio = 0.95F;
            this.uslCurrDirectionA.Name = "uslCurrDirectionA";
            this.uslCurrDirectionA.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslCurrDirectionA.Size = new System.Drawing.Size(125, 22);
            this.uslCurrDirectionA.TabIndex = 17;
            this.uslCurrDirectionA.Text = "A Current Direction";
            // 
            // MainSourceSelectionSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboCurrDirectionC);
            this.Controls.Add(this.uslCurrDirectionC);
            this.Controls.Add(this.uslCurrDirectionB);
            this.Controls.Add(this.cboCurrDirectionB);
            this.Controls.Add(this.cboCurrDirectionA);
            this.Controls.Add(this.uslCurrDirectionA);
            this.Controls.Add(this.cboCurrPhase);
            this.Controls.Add(this.uslCurrPhase);
            this.Controls.Add(this.cboVoltPhase);
            this.Controls.Add(this.uslVoltPhase);
            this.Controls.Add(this.cboVoltPolarityC);
            this.Controls.Add(this.cboVoltPolarityB);
            this.Controls.Add(this.cboVoltPolarityA);
            this.Controls.Add(this.uslVoltPolarityC);
            this.Controls.Add(this.uslVoltPolarityB);
            this.Controls.Add(this.uslVoltPolarityA);
            this.Controls.Add(this.usTitleCurr);
            this.Controls.Add(this.usTitleVolt);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.uglMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainSourceSelectionSetupView";
            this.Size = new System.Drawing.Size(540, 250);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private UserShape usTitleCurr;
        private UserShape usTitleVolt;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserGroupLabel uglMain;
        private System.Windows.Forms.ComboBox cboVoltPolarityC;
        private System.Windows.Forms.ComboBox cboVoltPolarityB;
        private System.Windows.Forms.ComboBox cboVoltPolarityA;
        private UserLabel uslVoltPolarityC;
        private UserLabel uslVoltPolarityB;
        private UserLabel uslVoltPolarityA;
        private System.Windows.Forms.ComboBox cboVoltPhase;
        private UserLabel uslVoltPhase;
        private System.Windows.Forms.ComboBox cboCurrPhase;
        private UserLabel uslCurrPhase;
        private System.Windows.Forms.ComboBox cboCurrDirectionC;
        private UserLabel uslCurrDirectionC;
        private UserLabel uslCurrDirectionB;
        private System.Windows.Forms.ComboBox cboCurrDirectionB;
        private System.Windows.Forms.ComboBox cboCurrDirectionA;
        private UserLabel uslCurrDirectionA;
    }
}
