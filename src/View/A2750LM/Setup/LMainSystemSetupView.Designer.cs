namespace LanvoNix.View.A2750LM.Setup
{
    partial class LMainSystemSetupView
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
            this.cboLogicFunc = new System.Windows.Forms.ComboBox();
            this.usUtcSync = new LanvoNix.Presentation.UserButton();
            this.uslUtcSync = new LanvoNix.Presentation.UserLabel();
            this.uslSystemUtc = new LanvoNix.Presentation.UserLabel();
            this.uslSystemLocal = new LanvoNix.Presentation.UserLabel();
            this.utbTimezoneOffset = new LanvoNix.Presentation.UserTextBox();
            this.uslTimezoneOffset = new LanvoNix.Presentation.UserLabel();
            this.utbSystemUtc = new LanvoNix.Presentation.UserTextBox();
            this.utbSystemLocal = new LanvoNix.Presentation.UserTextBox();
            this.usTitleDesc = new LanvoNix.Presentation.UserShape();
            this.usSystem = new LanvoNix.Presentation.UserShape();
            this.usSubSummerTime = new LanvoNix.Presentation.UserShape();
            this.usSubLocale = new LanvoNix.Presentation.UserShape();
            this.uslName = new LanvoNix.Presentation.UserLabel();
            this.utbDescription = new LanvoNix.Presentation.UserTextBox();
            this.utbInstall = new LanvoNix.Presentation.UserTextBox();
            this.utbLocation = new LanvoNix.Presentation.UserTextBox();
            this.utbName = new LanvoNix.Presentation.UserTextBox();
            this.uslDescription = new LanvoNix.Presentation.UserLabel();
            this.uslInstall = new LanvoNix.Presentation.UserLabel();
            this.uslLocation = new LanvoNix.Presentation.UserLabel();
            this.utbA2750LMId = new LanvoNix.Presentation.UserTextBox();
            this.uslA2750LMId = new LanvoNix.Presentation.UserLabel();
            this.uslLogicFunc = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboLogicFunc
            // 
            this.cboLogicFunc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLogicFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogicFunc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboLogicFunc.FormattingEnabled = true;
            this.cboLogicFunc.ItemHeight = 16;
            this.cboLogicFunc.Location = new System.Drawing.Point(404, 206);
            this.cboLogicFunc.Margin = new System.Windows.Forms.Padding(0);
            this.cboLogicFunc.Name = "cboLogicFunc";
            this.cboLogicFunc.Size = new System.Drawing.Size(115, 22);
            this.cboLogicFunc.TabIndex = 18;
            // 
            // usUtcSync
            // 
            this.usUtcSync.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usUtcSync.BackColor = System.Drawing.Color.White;
            this.usUtcSync.BorderCorner = 8;
            this.usUtcSync.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usUtcSync.Location = new System.Drawing.Point(170, 321);
            this.usUtcSync.Name = "usUtcSync";
            this.usUtcSync.Size = new System.Drawing.Size(91, 22);
            this.usUtcSync.TabIndex = 28;
            this.usUtcSync.TabStop = false;
            this.usUtcSync.Text = "Synchronize";
            this.usUtcSync.UseMnemonic = false;
            this.usUtcSync.Click += new System.EventHandler(this.usUtcSync_Click);
            // 
            // uslUtcSync
            // 
            this.uslUtcSync.Alignment = System.Drawing.StringAlignment.Near;
            this.uslUtcSync.AllowNarrowSetWidth = true;
            this.uslUtcSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslUtcSync.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslUtcSync.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslUtcSync.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslUtcSync.Location = new System.Drawing.Point(21, 321);
            this.uslUtcSync.Margin = new System.Windows.Forms.Padding(0);
            this.uslUtcSync.MaximumRatio = 0.95F;
            this.uslUtcSync.Name = "uslUtcSync";
            this.uslUtcSync.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslUtcSync.Size = new System.Drawing.Size(125, 22);
            this.uslUtcSync.TabIndex = 27;
            this.uslUtcSync.Text = "Current UTC";
            // 
            // uslSystemUtc
            // 
            this.uslSystemUtc.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemUtc.AllowNarrowSetWidth = true;
            this.uslSystemUtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemUtc.Location = new System.Drawing.Point(279, 251);
            this.uslSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemUtc.MaximumRatio = 0.95F;
            this.uslSystemUtc.Name = "uslSystemUtc";
            this.uslSystemUtc.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemUtc.Size = new System.Drawing.Size(125, 22);
            this.uslSystemUtc.TabIndex = 22;
            this.uslSystemUtc.Text = "System Time (UTC)";
            // 
            // uslSystemLocal
            // 
            this.uslSystemLocal.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSystemLocal.AllowNarrowSetWidth = true;
            this.uslSystemLocal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSystemLocal.Location = new System.Drawing.Point(21, 251);
            this.uslSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.uslSystemLocal.MaximumRatio = 0.95F;
            this.uslSystemLocal.Name = "uslSystemLocal";
            this.uslSystemLocal.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSystemLocal.Size = new System.Drawing.Size(125, 22);
            this.uslSystemLocal.TabIndex = 20;
            this.uslSystemLocal.Text = "System Time (Local)";
            // 
            // utbTimezoneOffset
            // 
            this.utbTimezoneOffset.Alignment = System.Drawing.StringAlignment.Far;
            this.utbTimezoneOffset.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimezoneOffset.DefaultText = "";
            this.utbTimezoneOffset.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimezoneOffset.Location = new System.Drawing.Point(146, 276);
            this.utbTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.utbTimezoneOffset.Name = "utbTimezoneOffset";
            this.utbTimezoneOffset.ReadOnly = false;
            this.utbTimezoneOffset.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbTimezoneOffset.Size = new System.Drawing.Size(115, 22);
            this.utbTimezoneOffset.TabIndex = 25;
            // 
            // uslTimezoneOffset
            // 
            this.uslTimezoneOffset.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTimezoneOffset.AllowNarrowSetWidth = true;
            this.uslTimezoneOffset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTimezoneOffset.Location = new System.Drawing.Point(21, 276);
            this.uslTimezoneOffset.Margin = new System.Windows.Forms.Padding(0);
            this.uslTimezoneOffset.MaximumRatio = 0.95F;
            this.uslTimezoneOffset.Name = "uslTimezoneOffset";
            this.uslTimezoneOffset.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslTimezoneOffset.Size = new System.Drawing.Size(125, 22);
            this.uslTimezoneOffset.TabIndex = 24;
            this.uslTimezoneOffset.Text = "Timezone Offset [min]";
            // 
            // utbSystemUtc
            // 
            this.utbSystemUtc.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemUtc.DefaultText = "";
            this.utbSystemUtc.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemUtc.Location = new System.Drawing.Point(404, 251);
            this.utbSystemUtc.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemUtc.Name = "utbSystemUtc";
            this.utbSystemUtc.ReadOnly = false;
            this.utbSystemUtc.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemUtc.Size = new System.Drawing.Size(115, 22);
            this.utbSystemUtc.TabIndex = 23;
            // 
            // utbSystemLocal
            // 
            this.utbSystemLocal.BackColor = System.Drawing.SystemColors.Window;
            this.utbSystemLocal.DefaultText = "";
            this.utbSystemLocal.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSystemLocal.Location = new System.Drawing.Point(146, 251);
            this.utbSystemLocal.Margin = new System.Windows.Forms.Padding(0);
            this.utbSystemLocal.Name = "utbSystemLocal";
            this.utbSystemLocal.ReadOnly = false;
            this.utbSystemLocal.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbSystemLocal.Size = new System.Drawing.Size(115, 22);
            this.utbSystemLocal.TabIndex = 21;
            // 
            // usTitleDesc
            // 
            this.usTitleDesc.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitleDesc.BorderCorner = 0;
            this.usTitleDesc.CustomObject = null;
            this.usTitleDesc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDesc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitleDesc.Location = new System.Drawing.Point(21, 66);
            this.usTitleDesc.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDesc.Name = "usTitleDesc";
            this.usTitleDesc.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usTitleDesc.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleDesc.Size = new System.Drawing.Size(498, 13);
            this.usTitleDesc.TabIndex = 5;
            this.usTitleDesc.Text = "Description";
            this.usTitleDesc.UseGraphicPath = true;
            // 
            // usSystem
            // 
            this.usSystem.Alignment = System.Drawing.StringAlignment.Near;
            this.usSystem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSystem.BorderCorner = 0;
            this.usSystem.CustomObject = null;
            this.usSystem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSystem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSystem.Location = new System.Drawing.Point(21, 188);
            this.usSystem.Margin = new System.Windows.Forms.Padding(5);
            this.usSystem.Name = "usSystem";
            this.usSystem.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSystem.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSystem.Size = new System.Drawing.Size(498, 13);
            this.usSystem.TabIndex = 14;
            this.usSystem.Text = "System";
            this.usSystem.UseGraphicPath = true;
            // 
            // usSubSummerTime
            // 
            this.usSubSummerTime.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSummerTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubSummerTime.BorderCorner = 0;
            this.usSubSummerTime.CustomObject = null;
            this.usSubSummerTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSummerTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubSummerTime.Location = new System.Drawing.Point(21, 303);
            this.usSubSummerTime.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSummerTime.Name = "usSubSummerTime";
            this.usSubSummerTime.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSummerTime.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSummerTime.Size = new System.Drawing.Size(498, 13);
            this.usSubSummerTime.TabIndex = 26;
            this.usSubSummerTime.Text = "System Time Synchronization";
            this.usSubSummerTime.UseGraphicPath = true;
            // 
            // usSubLocale
            // 
            this.usSubLocale.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubLocale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubLocale.BorderCorner = 0;
            this.usSubLocale.CustomObject = null;
            this.usSubLocale.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubLocale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubLocale.Location = new System.Drawing.Point(21, 233);
            this.usSubLocale.Margin = new System.Windows.Forms.Padding(5);
            this.usSubLocale.Name = "usSubLocale";
            this.usSubLocale.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubLocale.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubLocale.Size = new System.Drawing.Size(498, 13);
            this.usSubLocale.TabIndex = 19;
            this.usSubLocale.Text = "System Time Setup";
            this.usSubLocale.UseGraphicPath = true;
            // 
            // uslName
            // 
            this.uslName.Alignment = System.Drawing.StringAlignment.Near;
            this.uslName.AllowNarrowSetWidth = true;
            this.uslName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslName.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslName.Location = new System.Drawing.Point(21, 84);
            this.uslName.Margin = new System.Windows.Forms.Padding(0);
            this.uslName.MaximumRatio = 0.95F;
            this.uslName.Name = "uslName";
            this.uslName.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslName.Size = new System.Drawing.Size(125, 22);
            this.uslName.TabIndex = 6;
            this.uslName.Text = "Device Name";
            // 
            // utbDescription
            // 
            this.utbDescription.Alignment = System.Drawing.StringAlignment.Far;
            this.utbDescription.BackColor = System.Drawing.SystemColors.Window;
            this.utbDescription.DefaultText = "";
            this.utbDescription.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbDescription.Location = new System.Drawing.Point(146, 159);
            this.utbDescription.Margin = new System.Windows.Forms.Padding(0);
            this.utbDescription.Name = "utbDescription";
            this.utbDescription.ReadOnly = false;
            this.utbDescription.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbDescription.Size = new System.Drawing.Size(373, 22);
            this.utbDescription.TabIndex = 13;
            // 
            // utbInstall
            // 
            this.utbInstall.Alignment = System.Drawing.StringAlignment.Far;
            this.utbInstall.BackColor = System.Drawing.SystemColors.Window;
            this.utbInstall.DefaultText = "";
            this.utbInstall.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbInstall.Location = new System.Drawing.Point(146, 134);
            this.utbInstall.Margin = new System.Windows.Forms.Padding(0);
            this.utbInstall.Name = "utbInstall";
            this.utbInstall.ReadOnly = false;
            this.utbInstall.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbInstall.Size = new System.Drawing.Size(373, 22);
            this.utbInstall.TabIndex = 11;
            // 
            // utbLocation
            // 
            this.utbLocation.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLocation.BackColor = System.Drawing.SystemColors.Window;
            this.utbLocation.DefaultText = "";
            this.utbLocation.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLocation.Location = new System.Drawing.Point(146, 109);
            this.utbLocation.Margin = new System.Windows.Forms.Padding(0);
            this.utbLocation.Name = "utbLocation";
            this.utbLocation.ReadOnly = false;
            this.utbLocation.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbLocation.Size = new System.Drawing.Size(373, 22);
            this.utbLocation.TabIndex = 9;
            // 
            // utbName
            // 
            this.utbName.Alignment = System.Drawing.StringAlignment.Far;
            this.utbName.BackColor = System.Drawing.SystemColors.Window;
            this.utbName.DefaultText = "";
            this.utbName.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbName.Location = new System.Drawing.Point(146, 84);
            this.utbName.Margin = new System.Windows.Forms.Padding(0);
            this.utbName.Name = "utbName";
            this.utbName.ReadOnly = false;
            this.utbName.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbName.Size = new System.Drawing.Size(373, 22);
            this.utbName.TabIndex = 7;
            // 
            // uslDescription
            // 
            this.uslDescription.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDescription.AllowNarrowSetWidth = true;
            this.uslDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDescription.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDescription.Location = new System.Drawing.Point(21, 159);
            this.uslDescription.Margin = new System.Windows.Forms.Padding(0);
            this.uslDescription.MaximumRatio = 0.95F;
            this.uslDescription.Name = "uslDescription";
            this.uslDescription.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDescription.Size = new System.Drawing.Size(125, 22);
            this.uslDescription.TabIndex = 12;
            this.uslDescription.Text = "Description";
            // 
            // uslInstall
            // 
            this.uslInstall.Alignment = System.Drawing.StringAlignment.Near;
            this.uslInstall.AllowNarrowSetWidth = true;
            this.uslInstall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslInstall.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslInstall.IsSplit = true;
            this.uslInstall.Location = new System.Drawing.Point(21, 134);
            this.uslInstall.Margin = new System.Windows.Forms.Padding(0);
            this.uslInstall.MaximumRatio = 0.95F;
            this.uslInstall.Name = "uslInstall";
            this.uslInstall.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslInstall.Size = new System.Drawing.Size(125, 24);
            this.uslInstall.TabIndex = 10;
            this.uslInstall.Text = "Installation Date (YYYY-MM-DD)";
            // 
            // uslLocation
            // 
            this.uslLocation.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLocation.AllowNarrowSetWidth = true;
            this.uslLocation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLocation.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLocation.Location = new System.Drawing.Point(21, 109);
            this.uslLocation.Margin = new System.Windows.Forms.Padding(0);
            this.uslLocation.MaximumRatio = 0.95F;
            this.uslLocation.Name = "uslLocation";
            this.uslLocation.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslLocation.Size = new System.Drawing.Size(125, 22);
            this.uslLocation.TabIndex = 8;
            this.uslLocation.Text = "Location";
            // 
            // utbA2750LMId
            // 
            this.utbA2750LMId.Alignment = System.Drawing.StringAlignment.Far;
            this.utbA2750LMId.BackColor = System.Drawing.SystemColors.Window;
            this.utbA2750LMId.DefaultText = "";
            this.utbA2750LMId.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbA2750LMId.Location = new System.Drawing.Point(146, 206);
            this.utbA2750LMId.Margin = new System.Windows.Forms.Padding(0);
            this.utbA2750LMId.Name = "utbA2750LMId";
            this.utbA2750LMId.ReadOnly = false;
            this.utbA2750LMId.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbA2750LMId.Size = new System.Drawing.Size(115, 22);
            this.utbA2750LMId.TabIndex = 16;
            // 
            // uslA2750LMId
            // 
            this.uslA2750LMId.Alignment = System.Drawing.StringAlignment.Near;
            this.uslA2750LMId.AllowNarrowSetWidth = true;
            this.uslA2750LMId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslA2750LMId.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslA2750LMId.Location = new System.Drawing.Point(21, 206);
            this.uslA2750LMId.Margin = new System.Windows.Forms.Padding(0);
            this.uslA2750LMId.MaximumRatio = 0.95F;
            this.uslA2750LMId.Name = "uslA2750LMId";
            this.uslA2750LMId.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslA2750LMId.Size = new System.Drawing.Size(125, 22);
            this.uslA2750LMId.TabIndex = 15;
            this.uslA2750LMId.Text = "A2750LM ID Setup";
            // 
            // uslLogicFunc
            // 
            this.uslLogicFunc.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLogicFunc.AllowNarrowSetWidth = true;
            this.uslLogicFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLogicFunc.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLogicFunc.Location = new System.Drawing.Point(279, 206);
            this.uslLogicFunc.Margin = new System.Windows.Forms.Padding(0);
            this.uslLogicFunc.MaximumRatio = 0.95F;
            this.uslLogicFunc.Name = "uslLogicFunc";
            this.uslLogicFunc.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslLogicFunc.Size = new System.Drawing.Size(125, 22);
            this.uslLogicFunc.TabIndex = 17;
            this.uslLogicFunc.Text = "Logic Function";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(516, 318);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "System Setup";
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
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 339);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 339);
            this.usLeft.TabIndex = 2;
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
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 363);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 29;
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
            // LMainSystemSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usUtcSync);
            this.Controls.Add(this.uslUtcSync);
            this.Controls.Add(this.uslSystemUtc);
            this.Controls.Add(this.uslSystemLocal);
            this.Controls.Add(this.utbTimezoneOffset);
            this.Controls.Add(this.uslTimezoneOffset);
            this.Controls.Add(this.utbSystemUtc);
            this.Controls.Add(this.utbSystemLocal);
            this.Controls.Add(this.usTitleDesc);
            this.Controls.Add(this.usSystem);
            this.Controls.Add(this.usSubSummerTime);
            this.Controls.Add(this.usSubLocale);
            this.Controls.Add(this.uslName);
            this.Controls.Add(this.utbDescription);
            this.Controls.Add(this.utbInstall);
            this.Controls.Add(this.utbLocation);
            this.Controls.Add(this.utbName);
            this.Controls.Add(this.uslDescription);
            this.Controls.Add(this.uslInstall);
            this.Controls.Add(this.uslLocation);
            this.Controls.Add(this.utbA2750LMId);
            this.Controls.Add(this.cboLogicFunc);
            this.Controls.Add(this.uslA2750LMId);
            this.Controls.Add(this.uslLogicFunc);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "LMainSystemSetupView";
            this.Size = new System.Drawing.Size(540, 411);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserLabel uslLogicFunc;
        private LanvoNix.Presentation.UserLabel uslA2750LMId;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel usBottom;
        private System.Windows.Forms.ComboBox cboLogicFunc;
        private LanvoNix.Presentation.UserTextBox utbA2750LMId;
        private LanvoNix.Presentation.UserShape usTitleDesc;
        private LanvoNix.Presentation.UserShape usSubSummerTime;
        private LanvoNix.Presentation.UserShape usSubLocale;
        private LanvoNix.Presentation.UserLabel uslName;
        private LanvoNix.Presentation.UserTextBox utbInstall;
        private LanvoNix.Presentation.UserTextBox utbLocation;
        private LanvoNix.Presentation.UserTextBox utbName;
        private LanvoNix.Presentation.UserLabel uslInstall;
        private LanvoNix.Presentation.UserLabel uslLocation;
        private LanvoNix.Presentation.UserShape usSystem;
        private LanvoNix.Presentation.UserLabel uslSystemUtc;
        private LanvoNix.Presentation.UserLabel uslSystemLocal;
        private LanvoNix.Presentation.UserTextBox utbTimezoneOffset;
        private LanvoNix.Presentation.UserLabel uslTimezoneOffset;
        private LanvoNix.Presentation.UserTextBox utbSystemUtc;
        private LanvoNix.Presentation.UserTextBox utbSystemLocal;
        private LanvoNix.Presentation.UserButton usUtcSync;
        private LanvoNix.Presentation.UserLabel uslUtcSync;
        private LanvoNix.Presentation.UserLabel uslDescription;
        private LanvoNix.Presentation.UserTextBox utbDescription;
    }
}
