namespace LanvoNix.View.A2700.Common.Measure
{
    partial class MeasurePeakView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private bool _isUserDisposable;

        public bool IsUserDisposable
        {
            get => _isUserDisposable;
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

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

            if (disposing && _ctsPolling != null)
            {
                _ctsPolling.Dispose();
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
            this.components = new System.ComponentModel.Container();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.pBody = new System.Windows.Forms.Panel();
            this.pSubunits = new LanvoNix.Presentation.A2700.UserPanel();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.flpPage = new System.Windows.Forms.FlowLayoutPanel();
            this.usPageHeader = new LanvoNix.Presentation.UserShape();
            this.flpController = new System.Windows.Forms.FlowLayoutPanel();
            this.usTitleDI = new LanvoNix.Presentation.UserGroupLabel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBody.SuspendLayout();
            this.pSubunits.SuspendLayout();
            this.flpPage.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // pBody
            // 
            this.pBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pBody.Controls.Add(this.pSubunits);
            this.pBody.Location = new System.Drawing.Point(142, 59);
            this.pBody.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(968, 484);
            this.pBody.TabIndex = 10;
            // 
            // pSubunits
            // 
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSubunits.Location = new System.Drawing.Point(0, 0);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(968, 484);
            this.pSubunits.TabIndex = 0;
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(968, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // flpPage
            // 
            this.flpPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flpPage.Controls.Add(this.usPageHeader);
            this.flpPage.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpPage.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpPage.Location = new System.Drawing.Point(790, 33);
            this.flpPage.Name = "flpPage";
            this.flpPage.Padding = new System.Windows.Forms.Padding(0, 0, 18, 0);
            this.flpPage.Size = new System.Drawing.Size(320, 20);
            this.flpPage.TabIndex = 6;
            this.flpPage.Visible = false;
            // 
            // usPageHeader
            // 
            this.usPageHeader.AllowNarrowSetWidth = true;
            this.usPageHeader.BorderCorner = 0;
            this.usPageHeader.CustomObject = null;
            this.usPageHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usPageHeader.Location = new System.Drawing.Point(256, 1);
            this.usPageHeader.Margin = new System.Windows.Forms.Padding(1);
            this.usPageHeader.Name = "usPageHeader";
            this.usPageHeader.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPageHeader.Size = new System.Drawing.Size(45, 18);
            this.usPageHeader.TabIndex = 0;
            this.usPageHeader.Text = "Pages";
            // 
            // flpController
            // 
            this.flpController.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.flpController.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.flpController.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpController.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.flpController.Location = new System.Drawing.Point(12, 91);
            this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new System.Drawing.Size(120, 452);
            this.flpController.TabIndex = 10;
            // 
            // usTitleDI
            // 
            this.usTitleDI.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDI.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDI.Location = new System.Drawing.Point(12, 59);
            this.usTitleDI.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.usTitleDI.Name = "usTitleDI";
            this.usTitleDI.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDI.Size = new System.Drawing.Size(120, 32);
            this.usTitleDI.TabIndex = 7;
            this.usTitleDI.Text = "Units";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(1112, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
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
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1122, 48);
            this.pBottom.TabIndex = 12;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 7);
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
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(942, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(168, 31);
            this.pAuto.TabIndex = 2;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(103, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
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
            this.usBottom.TabIndex = 3;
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
            this.usTop.Text = "Measured Data [Max/Min]";
            // 
            // MeasurePeakView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.flpPage);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.usTitleDI);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "MeasurePeakView";
            this.Size = new System.Drawing.Size(1122, 600);
            this.pBody.ResumeLayout(false);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.flpPage.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private static readonly bool UseSingleToggle = true;

        private Presentation.UserMenuTitle usTop;
        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        private Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.Timer timUpdate;
        private Presentation.A2700.UserPanel pSubunits;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private System.Windows.Forms.Panel pBody;
        private Presentation.UserShape userShape3;
        private Presentation.UserTextBox usCurrIPAddr;
        private Presentation.UserShape usPageHeader;
        private System.Windows.Forms.FlowLayoutPanel flpPage;
        private Presentation.A2700.PanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private Presentation.UserButtonTrail usReset;
        private Presentation.UserShape usBottom;
        private System.Windows.Forms.FlowLayoutPanel flpController;
        private Presentation.UserGroupLabel usTitleDI;
    }
}
