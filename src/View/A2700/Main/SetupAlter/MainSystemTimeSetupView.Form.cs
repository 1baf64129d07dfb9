/*
 * Lays out the time setup screen: label and text box pairs for local time, UTC time and timezone
 * offset, a synchronization group holding a Synchronize button, and a bottom panel with Compare,
 * Apply and Refresh buttons, a loading spinner and a status line. Each button's Click is wired to
 * a handler in the other half of this partial class. Layout is suspended while the controls are
 * configured and resumed at the end.
 */
namespace LanvoNix.View.A2700.Main.SetupAlter
{
    partial class MainSystemTimeSetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not when called from a
            // finalizer with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ubUtcSync = new LanvoNix.Presentation.UserButton();
            this.uslUtcSync = new LanvoNix.Presentation.UserLabel();
            this.uslSystemUtc = new LanvoNix.Presentation.UserLabel();
            this.uslSystemLocal = new LanvoNix.Presentation.UserLabel();
            this.utbTimezoneOffset = new LanvoNix.Presentation.UserTextBox();
            this.uslTimezoneOffset = new LanvoNix.Presentation.UserLabel();
            this.utbSystemUtc = new LanvoNix.Presentation.UserTextBox();
            this.utbSystemLocal = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitleVoltage = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleDemo = new LanvoNix.Presentation.UserGroupPanel();
            this.pBottom.SuspendLayout();
            this.usTitleDemo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubUtcSync
            // 
            this.ubUtcSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubUtcSync.BackColor = System.Drawing.Color.White;
            this.ubUtcSync.BorderCorner = LanvoNix.Presentation.Corners.All;
            this.ubUtcSync.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubUtcSync.Location = new System.Drawing.Point(174, 33);
            this.ubUtcSync.Name = "ubUtcSync";
            this.ubUtcSync.Size = new System.Drawing.Size(100, 22);
            this.ubUtcSync.TabIndex = 3;
            this.ubUtcSync.TabStop = false;
            this.ubUtcSync.Text = "Synchronize";
            this.ubUtcSync.UseMnemonic = false;
            this.ubUtcSync.Click += new System.EventHandler(this.UbUtcSync_Click);
            // 
            // uslUtcSync
            // 
            this.uslUtcSync.Alignment = System.Drawing.StringAlignment.Near;
            this.uslUtcSync.AllowNarrowSetWidth = true;
            this.uslUtcSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslUtcSync.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslUtcSync.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslUtcSync.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslUtcSync.Location = new System.Drawing.Point(9, 33);
            this.uslUtcSync.Margin = new System.Windows.Forms.Padding(0);
            this.uslUtcSync.MaximumRatio = 0.95F;
            this.uslUtcSync.Name = "uslUtcSync";
            this.uslUtcSync.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslUtcSync.Size = new System.Drawing.Size(140, 22);
            this.uslUtcSync.TabIndex = 2;
            this.uslUtcSync.Text = "Current UTC";
            // 
            // uslSystemUtc
            // 
            this.uslSystemUtc.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemUtc.AllowNarrowSetWidth = true;
            this.uslSystemUtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.Location = new System.Drawing.Point(21, 92);
            this.uslSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemUtc.MaximumRatio = 0.95F;
            this.uslSystemUtc.Name = "uslSystemUtc";
            this.uslSystemUtc.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemUtc.Size = new System.Drawing.Size(145, 22);
            this.uslSystemUtc.TabIndex = 7;
            this.uslSystemUtc.Text = "System Time (UTC)";
            // 
            // uslSystemLocal
            // 
            this.uslSystemLocal.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemLocal.AllowNarrowSetWidth = true;
            this.uslSystemLocal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.Location = new System.Drawing.Point(21, 67);
            this.uslSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemLocal.MaximumRatio = 0.95F;
            this.uslSystemLocal.Name = "uslSystemLocal";
            this.uslSystemLocal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemLocal.Size = new System.Drawing.Size(145, 24);
            this.uslSystemLocal.TabIndex = 5;
            this.uslSystemLocal.Text = "System Time (Local)";
            // 
            // utbTimezoneOffset
            // 
            this.utbTimezoneOffset.Alignment = System.Drawing.StringAlignment.Far;
            this.utbTimezoneOffset.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimezoneOffset.DefaultText = "";
            this.utbTimezoneOffset.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimezoneOffset.Location = new System.Drawing.Point(459, 67);
            this.utbTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.utbTimezoneOffset.Name = "utbTimezoneOffset";
            this.utbTimezoneOffset.ReadOnly = false;
            this.utbTimezoneOffset.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbTimezoneOffset.Size = new System.Drawing.Size(120, 22);
            this.utbTimezoneOffset.TabIndex = 10;
            // 
            // uslTimezoneOffset
            // 
            this.uslTimezoneOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTimezoneOffset.AllowNarrowSetWidth = true;
            this.uslTimezoneOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.Location = new System.Drawing.Point(314, 67);
            this.uslTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.uslTimezoneOffset.MaximumRatio = 0.95F;
            this.uslTimezoneOffset.Name = "uslTimezoneOffset";
            this.uslTimezoneOffset.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslTimezoneOffset.Size = new System.Drawing.Size(145, 22);
            this.uslTimezoneOffset.TabIndex = 9;
            this.uslTimezoneOffset.Text = "Timezone Offset [min]";
            // 
            // utbSystemUtc
            // 
            this.utbSystemUtc.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemUtc.DefaultText = "";
            this.utbSystemUtc.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemUtc.Location = new System.Drawing.Point(166, 92);
            this.utbSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemUtc.Name = "utbSystemUtc";
            this.utbSystemUtc.ReadOnly = false;
            this.utbSystemUtc.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemUtc.Size = new System.Drawing.Size(120, 22);
            this.utbSystemUtc.TabIndex = 8;
            // 
            // utbSystemLocal
            // 
            this.utbSystemLocal.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemLocal.DefaultText = "";
            this.utbSystemLocal.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemLocal.Location = new System.Drawing.Point(166, 67);
            this.utbSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemLocal.Name = "utbSystemLocal";
            this.utbSystemLocal.ReadOnly = false;
            this.utbSystemLocal.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemLocal.Size = new System.Drawing.Size(120, 22);
            this.utbSystemLocal.TabIndex = 6;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 183);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 183);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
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
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Time Setup — Incoming Unit";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 207);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 11;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(452, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 2;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(424, 7);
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
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(523, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage.Location = new System.Drawing.Point(12, 34);
            this.usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new System.Drawing.Size(576, 89);
            this.usTitleVoltage.TabIndex = 4;
            this.usTitleVoltage.Text = "System Time Setup";
            // 
            // usTitleDemo
            // 
            this.usTitleDemo.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemo.Controls.Add(this.ubUtcSync);
            this.usTitleDemo.Controls.Add(this.uslUtcSync);
            this.usTitleDemo.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemo.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemo.Location = new System.Drawing.Point(12, 133);
            this.usTitleDemo.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemo.Name = "usTitleDemo";
            this.usTitleDemo.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemo.Size = new System.Drawing.Size(576, 64);
            this.usTitleDemo.TabIndex = 12;
            this.usTitleDemo.Title = "System Time Synchronization";
            // 
            // MainSystemTimeSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleDemo);
            this.Controls.Add(this.uslSystemUtc);
            this.Controls.Add(this.uslSystemLocal);
            this.Controls.Add(this.utbTimezoneOffset);
            this.Controls.Add(this.uslTimezoneOffset);
            this.Controls.Add(this.utbSystemUtc);
            this.Controls.Add(this.utbSystemLocal);
            this.Controls.Add(this.usTitleVoltage);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainSystemTimeSetupView";
            this.Size = new System.Drawing.Size(600, 255);
            this.pBottom.ResumeLayout(false);
            this.usTitleDemo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        /// <summary>
        /// Starts hidden and is shown only when the IsUserDisposable setter is given true.
        /// </summary>
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserTextBox utbSystemUtc;
        private Presentation.UserTextBox utbSystemLocal;
        private Presentation.UserTextBox utbTimezoneOffset;
        private Presentation.UserLabel uslTimezoneOffset;
        private Presentation.UserLabel uslSystemLocal;
        private Presentation.UserLabel uslSystemUtc;
        private Presentation.UserButton ubUtcSync;
        private Presentation.UserLabel uslUtcSync;
        /// <summary>
        /// Its Text is passed into every field binding, so renaming this group changes the group
        /// name those bindings receive.
        /// </summary>
        private LanvoNix.Presentation.UserGroupLabel usTitleVoltage;
        private Presentation.UserGroupPanel usTitleDemo;
    }
}
