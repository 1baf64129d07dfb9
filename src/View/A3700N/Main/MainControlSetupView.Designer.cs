namespace LanvoNix.View.A3700N.Main
{
	partial class MainControlSetupView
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
			this.usTitleDemandSync = new LanvoNix.Presentation.UserGroupPanel();
			this.ubSetSyncDemand = new LanvoNix.Presentation.UserButton();
			this.uslSetSyncDemand = new LanvoNix.Presentation.UserLabel();
			this.usTitleReset = new LanvoNix.Presentation.UserGroupPanel();
			this.ubResetDemandPeak = new LanvoNix.Presentation.UserButton();
			this.ubResetDIDO = new LanvoNix.Presentation.UserButton();
			this.ubResetPQEvent = new LanvoNix.Presentation.UserButton();
			this.ubResetMeasurementEvent = new LanvoNix.Presentation.UserButton();
			this.ubResetSystemLog = new LanvoNix.Presentation.UserButton();
			this.ubResetEnergy = new LanvoNix.Presentation.UserButton();
			this.ubResetMaxMin = new LanvoNix.Presentation.UserButton();
			this.ubResetDemand = new LanvoNix.Presentation.UserButton();
			this.uslResetDIDO = new LanvoNix.Presentation.UserLabel();
			this.uslResetSystemLog = new LanvoNix.Presentation.UserLabel();
			this.uslResetPQEvent = new LanvoNix.Presentation.UserLabel();
			this.uslResetEnergy = new LanvoNix.Presentation.UserLabel();
			this.uslResetMeasurementEvent = new LanvoNix.Presentation.UserLabel();
			this.uslResetMaxMin = new LanvoNix.Presentation.UserLabel();
			this.uslResetDemand = new LanvoNix.Presentation.UserLabel();
			this.uslResetPeakDemand = new LanvoNix.Presentation.UserLabel();
			this.usTitleTest = new LanvoNix.Presentation.UserGroupPanel();
			this.uslTestMode = new LanvoNix.Presentation.UserLabel();
			this.cboTestMode = new System.Windows.Forms.ComboBox();
			this.utbTestTimeout = new LanvoNix.Presentation.UserTextBox();
			this.uslTestTimeout = new LanvoNix.Presentation.UserLabel();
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
			this.usTitleEventAlarmClear = new LanvoNix.Presentation.UserGroupPanel();
			this.ubSetClearEventAlarmAll = new LanvoNix.Presentation.UserButton();
			this.uslEventAlarmAll = new LanvoNix.Presentation.UserLabel();
			this.ubSetClearEventDo = new LanvoNix.Presentation.UserButton();
			this.uslEventDo = new LanvoNix.Presentation.UserLabel();
			this.ubSetClearEventLedIcon = new LanvoNix.Presentation.UserButton();
			this.uslEventLedIcon = new LanvoNix.Presentation.UserLabel();
			this.usTitleDemandSync.SuspendLayout();
			this.usTitleReset.SuspendLayout();
			this.usTitleTest.SuspendLayout();
			this.pBottom.SuspendLayout();
			this.usTitleEventAlarmClear.SuspendLayout();
			this.SuspendLayout();
			// 
			// usTitleDemandSync
			// 
			this.usTitleDemandSync.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleDemandSync.Controls.Add(this.ubSetSyncDemand);
			this.usTitleDemandSync.Controls.Add(this.uslSetSyncDemand);
			this.usTitleDemandSync.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleDemandSync.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleDemandSync.Location = new System.Drawing.Point(12, 183);
			this.usTitleDemandSync.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleDemandSync.Name = "usTitleDemandSync";
			this.usTitleDemandSync.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleDemandSync.Size = new System.Drawing.Size(516, 64);
			this.usTitleDemandSync.TabIndex = 5;
			this.usTitleDemandSync.Title = "Demand Sync.";
			// 
			// ubSetSyncDemand
			// 
			this.ubSetSyncDemand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubSetSyncDemand.BackColor = System.Drawing.Color.White;
			this.ubSetSyncDemand.BorderCorner = 8;
			this.ubSetSyncDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubSetSyncDemand.Location = new System.Drawing.Point(149, 33);
			this.ubSetSyncDemand.Name = "ubSetSyncDemand";
			this.ubSetSyncDemand.Size = new System.Drawing.Size(100, 22);
			this.ubSetSyncDemand.TabIndex = 1;
			this.ubSetSyncDemand.TabStop = false;
			this.ubSetSyncDemand.Text = "Sync.";
			this.ubSetSyncDemand.UseMnemonic = false;
			this.ubSetSyncDemand.Click += new System.EventHandler(this.UbSetSyncDemand_Click);
			// 
			// uslSetSyncDemand
			// 
			this.uslSetSyncDemand.Alignment = System.Drawing.StringAlignment.Near;
			this.uslSetSyncDemand.AllowNarrowSetWidth = true;
			this.uslSetSyncDemand.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslSetSyncDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslSetSyncDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslSetSyncDemand.Location = new System.Drawing.Point(9, 33);
			this.uslSetSyncDemand.Margin = new System.Windows.Forms.Padding(0);
			this.uslSetSyncDemand.MaximumRatio = 0.95F;
			this.uslSetSyncDemand.Name = "uslSetSyncDemand";
			this.uslSetSyncDemand.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslSetSyncDemand.Size = new System.Drawing.Size(140, 22);
			this.uslSetSyncDemand.TabIndex = 0;
			this.uslSetSyncDemand.Text = "Demand";
			// 
			// usTitleReset
			// 
			this.usTitleReset.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleReset.Controls.Add(this.ubResetDemandPeak);
			this.usTitleReset.Controls.Add(this.ubResetDIDO);
			this.usTitleReset.Controls.Add(this.ubResetPQEvent);
			this.usTitleReset.Controls.Add(this.ubResetMeasurementEvent);
			this.usTitleReset.Controls.Add(this.ubResetSystemLog);
			this.usTitleReset.Controls.Add(this.ubResetEnergy);
			this.usTitleReset.Controls.Add(this.ubResetMaxMin);
			this.usTitleReset.Controls.Add(this.ubResetDemand);
			this.usTitleReset.Controls.Add(this.uslResetDIDO);
			this.usTitleReset.Controls.Add(this.uslResetSystemLog);
			this.usTitleReset.Controls.Add(this.uslResetPQEvent);
			this.usTitleReset.Controls.Add(this.uslResetEnergy);
			this.usTitleReset.Controls.Add(this.uslResetMeasurementEvent);
			this.usTitleReset.Controls.Add(this.uslResetMaxMin);
			this.usTitleReset.Controls.Add(this.uslResetDemand);
			this.usTitleReset.Controls.Add(this.uslResetPeakDemand);
			this.usTitleReset.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleReset.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleReset.Location = new System.Drawing.Point(12, 34);
			this.usTitleReset.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleReset.Name = "usTitleReset";
			this.usTitleReset.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleReset.Size = new System.Drawing.Size(516, 139);
			this.usTitleReset.TabIndex = 4;
			this.usTitleReset.Title = "Data Reset";
			// 
			// ubResetDemandPeak
			// 
			this.ubResetDemandPeak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetDemandPeak.BackColor = System.Drawing.Color.White;
			this.ubResetDemandPeak.BorderCorner = 8;
			this.ubResetDemandPeak.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetDemandPeak.Location = new System.Drawing.Point(407, 33);
			this.ubResetDemandPeak.Name = "ubResetDemandPeak";
			this.ubResetDemandPeak.Size = new System.Drawing.Size(100, 22);
			this.ubResetDemandPeak.TabIndex = 3;
			this.ubResetDemandPeak.TabStop = false;
			this.ubResetDemandPeak.Text = "Reset";
			this.ubResetDemandPeak.UseMnemonic = false;
			this.ubResetDemandPeak.Click += new System.EventHandler(this.UbResetDemandPeak_Click);
			// 
			// ubResetDIDO
			// 
			this.ubResetDIDO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetDIDO.BackColor = System.Drawing.Color.White;
			this.ubResetDIDO.BorderCorner = 8;
			this.ubResetDIDO.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetDIDO.Location = new System.Drawing.Point(407, 108);
			this.ubResetDIDO.Name = "ubResetDIDO";
			this.ubResetDIDO.Size = new System.Drawing.Size(100, 22);
			this.ubResetDIDO.TabIndex = 15;
			this.ubResetDIDO.TabStop = false;
			this.ubResetDIDO.Text = "Reset";
			this.ubResetDIDO.UseMnemonic = false;
			this.ubResetDIDO.Click += new System.EventHandler(this.ubResetDIDO_Click);
			// 
			// ubResetPQEvent
			// 
			this.ubResetPQEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetPQEvent.BackColor = System.Drawing.Color.White;
			this.ubResetPQEvent.BorderCorner = 8;
			this.ubResetPQEvent.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetPQEvent.Location = new System.Drawing.Point(407, 83);
			this.ubResetPQEvent.Name = "ubResetPQEvent";
			this.ubResetPQEvent.Size = new System.Drawing.Size(100, 22);
			this.ubResetPQEvent.TabIndex = 11;
			this.ubResetPQEvent.TabStop = false;
			this.ubResetPQEvent.Text = "Reset";
			this.ubResetPQEvent.UseMnemonic = false;
			this.ubResetPQEvent.Click += new System.EventHandler(this.UbResetPQEvent_Click);
			// 
			// ubResetMeasurementEvent
			// 
			this.ubResetMeasurementEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetMeasurementEvent.BackColor = System.Drawing.Color.White;
			this.ubResetMeasurementEvent.BorderCorner = 8;
			this.ubResetMeasurementEvent.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetMeasurementEvent.Location = new System.Drawing.Point(149, 83);
			this.ubResetMeasurementEvent.Name = "ubResetMeasurementEvent";
			this.ubResetMeasurementEvent.Size = new System.Drawing.Size(100, 22);
			this.ubResetMeasurementEvent.TabIndex = 9;
			this.ubResetMeasurementEvent.TabStop = false;
			this.ubResetMeasurementEvent.Text = "Reset";
			this.ubResetMeasurementEvent.UseMnemonic = false;
			this.ubResetMeasurementEvent.Click += new System.EventHandler(this.UbResetMeasurementEvent_Click);
			// 
			// ubResetSystemLog
			// 
			this.ubResetSystemLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetSystemLog.BackColor = System.Drawing.Color.White;
			this.ubResetSystemLog.BorderCorner = 8;
			this.ubResetSystemLog.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetSystemLog.Location = new System.Drawing.Point(149, 108);
			this.ubResetSystemLog.Name = "ubResetSystemLog";
			this.ubResetSystemLog.Size = new System.Drawing.Size(100, 22);
			this.ubResetSystemLog.TabIndex = 13;
			this.ubResetSystemLog.TabStop = false;
			this.ubResetSystemLog.Text = "Reset";
			this.ubResetSystemLog.UseMnemonic = false;
			this.ubResetSystemLog.Click += new System.EventHandler(this.UbResetSystemLog_Click);
			// 
			// ubResetEnergy
			// 
			this.ubResetEnergy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetEnergy.BackColor = System.Drawing.Color.White;
			this.ubResetEnergy.BorderCorner = 8;
			this.ubResetEnergy.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetEnergy.Location = new System.Drawing.Point(407, 58);
			this.ubResetEnergy.Name = "ubResetEnergy";
			this.ubResetEnergy.Size = new System.Drawing.Size(100, 22);
			this.ubResetEnergy.TabIndex = 7;
			this.ubResetEnergy.TabStop = false;
			this.ubResetEnergy.Text = "Reset";
			this.ubResetEnergy.UseMnemonic = false;
			this.ubResetEnergy.Click += new System.EventHandler(this.UbResetEnergy_Click);
			// 
			// ubResetMaxMin
			// 
			this.ubResetMaxMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetMaxMin.BackColor = System.Drawing.Color.White;
			this.ubResetMaxMin.BorderCorner = 8;
			this.ubResetMaxMin.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetMaxMin.Location = new System.Drawing.Point(149, 58);
			this.ubResetMaxMin.Name = "ubResetMaxMin";
			this.ubResetMaxMin.Size = new System.Drawing.Size(100, 22);
			this.ubResetMaxMin.TabIndex = 5;
			this.ubResetMaxMin.TabStop = false;
			this.ubResetMaxMin.Text = "Reset";
			this.ubResetMaxMin.UseMnemonic = false;
			this.ubResetMaxMin.Click += new System.EventHandler(this.UbResetMaxMin_Click);
			// 
			// ubResetDemand
			// 
			this.ubResetDemand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubResetDemand.BackColor = System.Drawing.Color.White;
			this.ubResetDemand.BorderCorner = 8;
			this.ubResetDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubResetDemand.Location = new System.Drawing.Point(149, 33);
			this.ubResetDemand.Name = "ubResetDemand";
			this.ubResetDemand.Size = new System.Drawing.Size(100, 22);
			this.ubResetDemand.TabIndex = 1;
			this.ubResetDemand.TabStop = false;
			this.ubResetDemand.Text = "Reset";
			this.ubResetDemand.UseMnemonic = false;
			this.ubResetDemand.Click += new System.EventHandler(this.UbResetDemand_Click);
			// 
			// uslResetDIDO
			// 
			this.uslResetDIDO.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetDIDO.AllowNarrowSetWidth = true;
			this.uslResetDIDO.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetDIDO.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetDIDO.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetDIDO.Location = new System.Drawing.Point(267, 108);
			this.uslResetDIDO.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetDIDO.MaximumRatio = 0.95F;
			this.uslResetDIDO.Name = "uslResetDIDO";
			this.uslResetDIDO.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetDIDO.Size = new System.Drawing.Size(140, 22);
			this.uslResetDIDO.TabIndex = 14;
			this.uslResetDIDO.Text = "DI/DO Counter";
			// 
			// uslResetSystemLog
			// 
			this.uslResetSystemLog.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetSystemLog.AllowNarrowSetWidth = true;
			this.uslResetSystemLog.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetSystemLog.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetSystemLog.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetSystemLog.Location = new System.Drawing.Point(9, 108);
			this.uslResetSystemLog.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetSystemLog.MaximumRatio = 0.95F;
			this.uslResetSystemLog.Name = "uslResetSystemLog";
			this.uslResetSystemLog.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetSystemLog.Size = new System.Drawing.Size(140, 22);
			this.uslResetSystemLog.TabIndex = 12;
			this.uslResetSystemLog.Text = "System Event";
			// 
			// uslResetPQEvent
			// 
			this.uslResetPQEvent.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetPQEvent.AllowNarrowSetWidth = true;
			this.uslResetPQEvent.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetPQEvent.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetPQEvent.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetPQEvent.Location = new System.Drawing.Point(267, 83);
			this.uslResetPQEvent.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetPQEvent.MaximumRatio = 0.95F;
			this.uslResetPQEvent.Name = "uslResetPQEvent";
			this.uslResetPQEvent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetPQEvent.Size = new System.Drawing.Size(140, 22);
			this.uslResetPQEvent.TabIndex = 10;
			this.uslResetPQEvent.Text = "PQ Event";
			// 
			// uslResetEnergy
			// 
			this.uslResetEnergy.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetEnergy.AllowNarrowSetWidth = true;
			this.uslResetEnergy.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetEnergy.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetEnergy.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetEnergy.Location = new System.Drawing.Point(267, 58);
			this.uslResetEnergy.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetEnergy.MaximumRatio = 0.95F;
			this.uslResetEnergy.Name = "uslResetEnergy";
			this.uslResetEnergy.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetEnergy.Size = new System.Drawing.Size(140, 22);
			this.uslResetEnergy.TabIndex = 6;
			this.uslResetEnergy.Text = "Energy";
			// 
			// uslResetMeasurementEvent
			// 
			this.uslResetMeasurementEvent.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetMeasurementEvent.AllowNarrowSetWidth = true;
			this.uslResetMeasurementEvent.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetMeasurementEvent.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetMeasurementEvent.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetMeasurementEvent.Location = new System.Drawing.Point(9, 83);
			this.uslResetMeasurementEvent.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetMeasurementEvent.MaximumRatio = 0.95F;
			this.uslResetMeasurementEvent.Name = "uslResetMeasurementEvent";
			this.uslResetMeasurementEvent.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetMeasurementEvent.Size = new System.Drawing.Size(140, 22);
			this.uslResetMeasurementEvent.TabIndex = 8;
			this.uslResetMeasurementEvent.Text = "Measurement Event";
			// 
			// uslResetMaxMin
			// 
			this.uslResetMaxMin.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetMaxMin.AllowNarrowSetWidth = true;
			this.uslResetMaxMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetMaxMin.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetMaxMin.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetMaxMin.Location = new System.Drawing.Point(9, 58);
			this.uslResetMaxMin.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetMaxMin.MaximumRatio = 0.95F;
			this.uslResetMaxMin.Name = "uslResetMaxMin";
			this.uslResetMaxMin.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetMaxMin.Size = new System.Drawing.Size(140, 22);
			this.uslResetMaxMin.TabIndex = 4;
			this.uslResetMaxMin.Text = "Max/Min";
			// 
			// uslResetDemand
			// 
			this.uslResetDemand.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetDemand.AllowNarrowSetWidth = true;
			this.uslResetDemand.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetDemand.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.uslResetDemand.Location = new System.Drawing.Point(9, 33);
			this.uslResetDemand.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetDemand.MaximumRatio = 0.95F;
			this.uslResetDemand.Name = "uslResetDemand";
			this.uslResetDemand.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetDemand.Size = new System.Drawing.Size(140, 22);
			this.uslResetDemand.TabIndex = 0;
			this.uslResetDemand.Text = "Demand";
			// 
			// uslResetPeakDemand
			// 
			this.uslResetPeakDemand.Alignment = System.Drawing.StringAlignment.Near;
			this.uslResetPeakDemand.AllowNarrowSetWidth = true;
			this.uslResetPeakDemand.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetPeakDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslResetPeakDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslResetPeakDemand.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.uslResetPeakDemand.Location = new System.Drawing.Point(267, 33);
			this.uslResetPeakDemand.Margin = new System.Windows.Forms.Padding(0);
			this.uslResetPeakDemand.MaximumRatio = 0.95F;
			this.uslResetPeakDemand.Name = "uslResetPeakDemand";
			this.uslResetPeakDemand.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslResetPeakDemand.Size = new System.Drawing.Size(140, 22);
			this.uslResetPeakDemand.TabIndex = 2;
			this.uslResetPeakDemand.Text = "Peak Demand";
			// 
			// usTitleTest
			// 
			this.usTitleTest.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleTest.Controls.Add(this.uslTestMode);
			this.usTitleTest.Controls.Add(this.cboTestMode);
			this.usTitleTest.Controls.Add(this.utbTestTimeout);
			this.usTitleTest.Controls.Add(this.uslTestTimeout);
			this.usTitleTest.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleTest.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleTest.Location = new System.Drawing.Point(12, 356);
			this.usTitleTest.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleTest.Name = "usTitleTest";
			this.usTitleTest.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleTest.Size = new System.Drawing.Size(516, 64);
			this.usTitleTest.TabIndex = 7;
			this.usTitleTest.Title = "Test Mode";
			// 
			// uslTestMode
			// 
			this.uslTestMode.Alignment = System.Drawing.StringAlignment.Near;
			this.uslTestMode.AllowNarrowSetWidth = true;
			this.uslTestMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslTestMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslTestMode.Location = new System.Drawing.Point(9, 33);
			this.uslTestMode.Margin = new System.Windows.Forms.Padding(0);
			this.uslTestMode.MaximumRatio = 0.95F;
			this.uslTestMode.Name = "uslTestMode";
			this.uslTestMode.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslTestMode.Size = new System.Drawing.Size(140, 22);
			this.uslTestMode.TabIndex = 0;
			this.uslTestMode.Text = "Test Mode";
			// 
			// cboTestMode
			// 
			this.cboTestMode.BackColor = System.Drawing.SystemColors.Window;
			this.cboTestMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboTestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTestMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboTestMode.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.cboTestMode.FormattingEnabled = true;
			this.cboTestMode.ItemHeight = 16;
			this.cboTestMode.Location = new System.Drawing.Point(149, 33);
			this.cboTestMode.Margin = new System.Windows.Forms.Padding(0);
			this.cboTestMode.Name = "cboTestMode";
			this.cboTestMode.Size = new System.Drawing.Size(100, 22);
			this.cboTestMode.TabIndex = 1;
			// 
			// utbTestTimeout
			// 
			this.utbTestTimeout.Alignment = System.Drawing.StringAlignment.Far;
			this.utbTestTimeout.BackColor = System.Drawing.SystemColors.Window;
			this.utbTestTimeout.DefaultText = "";
			this.utbTestTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbTestTimeout.Location = new System.Drawing.Point(407, 33);
			this.utbTestTimeout.Margin = new System.Windows.Forms.Padding(0);
			this.utbTestTimeout.Name = "utbTestTimeout";
			this.utbTestTimeout.ReadOnly = false;
			this.utbTestTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbTestTimeout.Size = new System.Drawing.Size(100, 22);
			this.utbTestTimeout.TabIndex = 3;
			// 
			// uslTestTimeout
			// 
			this.uslTestTimeout.Alignment = System.Drawing.StringAlignment.Near;
			this.uslTestTimeout.AllowNarrowSetWidth = true;
			this.uslTestTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslTestTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslTestTimeout.Location = new System.Drawing.Point(267, 33);
			this.uslTestTimeout.Margin = new System.Windows.Forms.Padding(0);
			this.uslTestTimeout.MaximumRatio = 0.95F;
			this.uslTestTimeout.Name = "uslTestTimeout";
			this.uslTestTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslTestTimeout.Size = new System.Drawing.Size(140, 22);
			this.uslTestTimeout.TabIndex = 2;
			this.uslTestTimeout.Text = "Timeout [min]";
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usRight.Location = new System.Drawing.Point(530, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 406);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 406);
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
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(12, 0);
			this.usTop.Size = new System.Drawing.Size(540, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Control Setup";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.ubApply);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.ubReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 430);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(540, 48);
			this.pBottom.TabIndex = 9;
			// 
			// ubApply
			// 
			this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ubApply.Image = null;
			this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubApply.Location = new System.Drawing.Point(392, 7);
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
			this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
			this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ubReset.Image = null;
			this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubReset.Location = new System.Drawing.Point(463, 7);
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
			this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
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
			// usTitleEventAlarmClear
			// 
			this.usTitleEventAlarmClear.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleEventAlarmClear.Controls.Add(this.ubSetClearEventAlarmAll);
			this.usTitleEventAlarmClear.Controls.Add(this.uslEventAlarmAll);
			this.usTitleEventAlarmClear.Controls.Add(this.ubSetClearEventDo);
			this.usTitleEventAlarmClear.Controls.Add(this.uslEventDo);
			this.usTitleEventAlarmClear.Controls.Add(this.ubSetClearEventLedIcon);
			this.usTitleEventAlarmClear.Controls.Add(this.uslEventLedIcon);
			this.usTitleEventAlarmClear.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleEventAlarmClear.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleEventAlarmClear.Location = new System.Drawing.Point(12, 257);
			this.usTitleEventAlarmClear.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleEventAlarmClear.Name = "usTitleEventAlarmClear";
			this.usTitleEventAlarmClear.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleEventAlarmClear.Size = new System.Drawing.Size(516, 89);
			this.usTitleEventAlarmClear.TabIndex = 6;
			this.usTitleEventAlarmClear.Title = "Event Alarm Clear";
			// 
			// ubSetClearEventAlarmAll
			// 
			this.ubSetClearEventAlarmAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubSetClearEventAlarmAll.BackColor = System.Drawing.Color.White;
			this.ubSetClearEventAlarmAll.BorderCorner = 8;
			this.ubSetClearEventAlarmAll.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubSetClearEventAlarmAll.Location = new System.Drawing.Point(149, 58);
			this.ubSetClearEventAlarmAll.Name = "ubSetClearEventAlarmAll";
			this.ubSetClearEventAlarmAll.Size = new System.Drawing.Size(100, 22);
			this.ubSetClearEventAlarmAll.TabIndex = 5;
			this.ubSetClearEventAlarmAll.TabStop = false;
			this.ubSetClearEventAlarmAll.Text = "Clear";
			this.ubSetClearEventAlarmAll.UseMnemonic = false;
			this.ubSetClearEventAlarmAll.Click += new System.EventHandler(this.UbSetClearEventAlarmAll_Click);
			// 
			// uslEventAlarmAll
			// 
			this.uslEventAlarmAll.Alignment = System.Drawing.StringAlignment.Near;
			this.uslEventAlarmAll.AllowNarrowSetWidth = true;
			this.uslEventAlarmAll.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslEventAlarmAll.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslEventAlarmAll.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslEventAlarmAll.Location = new System.Drawing.Point(9, 58);
			this.uslEventAlarmAll.Margin = new System.Windows.Forms.Padding(0);
			this.uslEventAlarmAll.MaximumRatio = 0.95F;
			this.uslEventAlarmAll.Name = "uslEventAlarmAll";
			this.uslEventAlarmAll.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslEventAlarmAll.Size = new System.Drawing.Size(140, 22);
			this.uslEventAlarmAll.TabIndex = 4;
			this.uslEventAlarmAll.Text = "Event Alarm All";
			// 
			// ubSetClearEventDo
			// 
			this.ubSetClearEventDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubSetClearEventDo.BackColor = System.Drawing.Color.White;
			this.ubSetClearEventDo.BorderCorner = 8;
			this.ubSetClearEventDo.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubSetClearEventDo.Location = new System.Drawing.Point(407, 33);
			this.ubSetClearEventDo.Name = "ubSetClearEventDo";
			this.ubSetClearEventDo.Size = new System.Drawing.Size(100, 22);
			this.ubSetClearEventDo.TabIndex = 3;
			this.ubSetClearEventDo.TabStop = false;
			this.ubSetClearEventDo.Text = "Clear";
			this.ubSetClearEventDo.UseMnemonic = false;
			this.ubSetClearEventDo.Click += new System.EventHandler(this.UbSetClearEventDo_Click);
			// 
			// uslEventDo
			// 
			this.uslEventDo.Alignment = System.Drawing.StringAlignment.Near;
			this.uslEventDo.AllowNarrowSetWidth = true;
			this.uslEventDo.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslEventDo.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslEventDo.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslEventDo.Location = new System.Drawing.Point(267, 33);
			this.uslEventDo.Margin = new System.Windows.Forms.Padding(0);
			this.uslEventDo.MaximumRatio = 0.95F;
			this.uslEventDo.Name = "uslEventDo";
			this.uslEventDo.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslEventDo.Size = new System.Drawing.Size(140, 22);
			this.uslEventDo.TabIndex = 2;
			this.uslEventDo.Text = "Event DO";
			// 
			// ubSetClearEventLedIcon
			// 
			this.ubSetClearEventLedIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubSetClearEventLedIcon.BackColor = System.Drawing.Color.White;
			this.ubSetClearEventLedIcon.BorderCorner = 8;
			this.ubSetClearEventLedIcon.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ubSetClearEventLedIcon.Location = new System.Drawing.Point(149, 33);
			this.ubSetClearEventLedIcon.Name = "ubSetClearEventLedIcon";
			this.ubSetClearEventLedIcon.Size = new System.Drawing.Size(100, 22);
			this.ubSetClearEventLedIcon.TabIndex = 1;
			this.ubSetClearEventLedIcon.TabStop = false;
			this.ubSetClearEventLedIcon.Text = "Clear";
			this.ubSetClearEventLedIcon.UseMnemonic = false;
			this.ubSetClearEventLedIcon.Click += new System.EventHandler(this.UbSetClearEventLedIcon_Click);
			// 
			// uslEventLedIcon
			// 
			this.uslEventLedIcon.Alignment = System.Drawing.StringAlignment.Near;
			this.uslEventLedIcon.AllowNarrowSetWidth = true;
			this.uslEventLedIcon.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslEventLedIcon.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.uslEventLedIcon.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uslEventLedIcon.Location = new System.Drawing.Point(9, 33);
			this.uslEventLedIcon.Margin = new System.Windows.Forms.Padding(0);
			this.uslEventLedIcon.MaximumRatio = 0.95F;
			this.uslEventLedIcon.Name = "uslEventLedIcon";
			this.uslEventLedIcon.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.uslEventLedIcon.Size = new System.Drawing.Size(140, 22);
			this.uslEventLedIcon.TabIndex = 0;
			this.uslEventLedIcon.Text = "Event LED & Alarm Icon";
			// 
			// MainControlSetupView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.usTitleEventAlarmClear);
			this.Controls.Add(this.usTitleDemandSync);
			this.Controls.Add(this.usTitleReset);
			this.Controls.Add(this.usTitleTest);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "MainControlSetupView";
			this.Size = new System.Drawing.Size(540, 478);
			this.usTitleDemandSync.ResumeLayout(false);
			this.usTitleReset.ResumeLayout(false);
			this.usTitleTest.ResumeLayout(false);
			this.pBottom.ResumeLayout(false);
			this.usTitleEventAlarmClear.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserPanelTrail pBottom;
		private LanvoNix.Presentation.UserButtonTrail ubApply;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserButtonTrail ubCompare;
		private LanvoNix.Presentation.UserButtonTrail ubReset;
		private LanvoNix.Presentation.UserLabel usBottom;
		private LanvoNix.Presentation.UserGroupPanel usTitleTest;
		private LanvoNix.Presentation.UserLabel uslTestMode;
		private System.Windows.Forms.ComboBox cboTestMode;
		private LanvoNix.Presentation.UserTextBox utbTestTimeout;
		private LanvoNix.Presentation.UserLabel uslTestTimeout;
		private LanvoNix.Presentation.UserGroupPanel usTitleReset;
		private LanvoNix.Presentation.UserButton ubResetDemandPeak;
		private LanvoNix.Presentation.UserButton ubResetMeasurementEvent;
		private LanvoNix.Presentation.UserButton ubResetSystemLog;
		private LanvoNix.Presentation.UserButton ubResetEnergy;
		private LanvoNix.Presentation.UserButton ubResetMaxMin;
		private LanvoNix.Presentation.UserButton ubResetDemand;
		private LanvoNix.Presentation.UserLabel uslResetSystemLog;
		private LanvoNix.Presentation.UserLabel uslResetEnergy;
		private LanvoNix.Presentation.UserLabel uslResetMeasurementEvent;
		private LanvoNix.Presentation.UserLabel uslResetMaxMin;
		private LanvoNix.Presentation.UserLabel uslResetDemand;
		private LanvoNix.Presentation.UserLabel uslResetPeakDemand;
		private LanvoNix.Presentation.UserButton ubSetSyncDemand;
		private LanvoNix.Presentation.UserLabel uslSetSyncDemand;
		private LanvoNix.Presentation.UserButton ubResetPQEvent;
		private LanvoNix.Presentation.UserLabel uslResetPQEvent;
		private LanvoNix.Presentation.UserGroupPanel usTitleDemandSync;
		private LanvoNix.Presentation.UserButton ubResetDIDO;
		private LanvoNix.Presentation.UserLabel uslResetDIDO;
		private LanvoNix.Presentation.UserGroupPanel usTitleEventAlarmClear;
		private LanvoNix.Presentation.UserButton ubSetClearEventAlarmAll;
		private LanvoNix.Presentation.UserLabel uslEventAlarmAll;
		private LanvoNix.Presentation.UserButton ubSetClearEventDo;
		private LanvoNix.Presentation.UserLabel uslEventDo;
		private LanvoNix.Presentation.UserButton ubSetClearEventLedIcon;
		private LanvoNix.Presentation.UserLabel uslEventLedIcon;
	}
}
