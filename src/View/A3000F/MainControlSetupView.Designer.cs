namespace LanvoNix.View.A3000F
{
    partial class MainControlSetupView
    {
        public event System.EventHandler<LanvoNix.Modbus.Shared.SharedChangedArgs<LanvoNix.Modbus.Shared.SharedTypeA3300>> OnReporting;

        public bool IsUserDisposable
        {
            get
            {
                return _isUserDisposable;
            }
            set
            {
                _isUserDisposable = value;
                ubClose.Visible = value;
            }
        }

        private const string Reset = "Reset";
        private const string Sync = "Sync.";
        private bool _isUserDisposable;
        private int _count;

        // Properties
        public DaldadexType Alias { get; set; }
        public MainControlSetupWatch Watch { get; set; } = new MainControlSetupWatch();

        private readonly object _syncObject = new object();
        private System.Collections.Generic.List<string> _addrList = new System.Collections.Generic.List<string>();

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserGroupPanel usTitleTest;
        private LanvoNix.Presentation.UserLabel uslTestMode;
        private System.Windows.Forms.ComboBox cboTestMode;
        private LanvoNix.Presentation.UserGroupPanel usTitleReset;
        private LanvoNix.Presentation.UserButton ubResetDemandPeak;
        private LanvoNix.Presentation.UserButton ubResetEnergy;
        private LanvoNix.Presentation.UserButton ubResetMaxMin;
        private LanvoNix.Presentation.UserButton ubResetDemand;
        private LanvoNix.Presentation.UserLabel uslResetEnergy;
        private LanvoNix.Presentation.UserLabel uslResetMaxMin;
        private LanvoNix.Presentation.UserLabel uslResetDemand;
        private LanvoNix.Presentation.UserLabel uslResetPeakDemand;
        private LanvoNix.Presentation.UserButton ubSetSyncDemand;
        private LanvoNix.Presentation.UserLabel uslSetSyncDemand;
        private LanvoNix.Presentation.UserGroupPanel usTitleDemandSync;
        private LanvoNix.Presentation.UserTextBox utbTestTimeout;
        private LanvoNix.Presentation.UserLabel uslTestTimeout;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.usTitleDemandSync = new LanvoNix.Presentation.UserGroupPanel();
            this.ubSetSyncDemand = new LanvoNix.Presentation.UserButton();
            this.uslSetSyncDemand = new LanvoNix.Presentation.UserLabel();
            this.usTitleReset = new LanvoNix.Presentation.UserGroupPanel();
            this.ubResetDemandPeak = new LanvoNix.Presentation.UserButton();
            this.ubResetEnergy = new LanvoNix.Presentation.UserButton();
            this.ubResetMaxMin = new LanvoNix.Presentation.UserButton();
            this.ubResetDemand = new LanvoNix.Presentation.UserButton();
            this.uslResetEnergy = new LanvoNix.Presentation.UserLabel();
            this.uslResetMaxMin = new LanvoNix.Presentation.UserLabel();
            this.uslResetDemand = new LanvoNix.Presentation.UserLabel();
            this.uslResetPeakDemand = new LanvoNix.Presentation.UserLabel();
            this.usTitleTest = new LanvoNix.Presentation.UserGroupPanel();
            this.utbTestTimeout = new LanvoNix.Presentation.UserTextBox();
            this.uslTestTimeout = new LanvoNix.Presentation.UserLabel();
            this.uslTestMode = new LanvoNix.Presentation.UserLabel();
            this.cboTestMode = new System.Windows.Forms.ComboBox();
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
            this.usTitleDemandSync.SuspendLayout();
            this.usTitleReset.SuspendLayout();
            this.usTitleTest.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleDemandSync
            // 
            this.usTitleDemandSync.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemandSync.Controls.Add(this.ubSetSyncDemand);
            this.usTitleDemandSync.Controls.Add(this.uslSetSyncDemand);
            this.usTitleDemandSync.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemandSync.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemandSync.Location = new System.Drawing.Point(12, 133);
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
            this.uslSetSyncDemand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetSyncDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetSyncDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslSetSyncDemand.Location = new System.Drawing.Point(9, 33);
            this.uslSetSyncDemand.Margin = new System.Windows.Forms.Padding(0);
            this.uslSetSyncDemand.MaximumRatio = 0.95F;
            this.uslSetSyncDemand.Name = "uslSetSyncDemand";
            this.uslSetSyncDemand.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslSetSyncDemand.Size = new System.Drawing.Size(140, 22);
            this.uslSetSyncDemand.TabIndex = 0;
            this.uslSetSyncDemand.Text = "Demand";
            // 
            // usTitleReset
            // 
            this.usTitleReset.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleReset.Controls.Add(this.ubResetDemandPeak);
            this.usTitleReset.Controls.Add(this.ubResetEnergy);
            this.usTitleReset.Controls.Add(this.ubResetMaxMin);
            this.usTitleReset.Controls.Add(this.ubResetDemand);
            this.usTitleReset.Controls.Add(this.uslResetEnergy);
            this.usTitleReset.Controls.Add(this.uslResetMaxMin);
            this.usTitleReset.Controls.Add(this.uslResetDemand);
            this.usTitleReset.Controls.Add(this.uslResetPeakDemand);
            this.usTitleReset.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleReset.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleReset.Location = new System.Drawing.Point(12, 34);
            this.usTitleReset.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleReset.Name = "usTitleReset";
            this.usTitleReset.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleReset.Size = new System.Drawing.Size(516, 89);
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
            // uslResetEnergy
            // 
            this.uslResetEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.uslResetEnergy.AllowNarrowSetWidth = true;
            this.uslResetEnergy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetEnergy.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetEnergy.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslResetEnergy.Location = new System.Drawing.Point(267, 58);
            this.uslResetEnergy.Margin = new System.Windows.Forms.Padding(0);
            this.uslResetEnergy.MaximumRatio = 0.95F;
            this.uslResetEnergy.Name = "uslResetEnergy";
            this.uslResetEnergy.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslResetEnergy.Size = new System.Drawing.Size(140, 22);
            this.uslResetEnergy.TabIndex = 6;
            this.uslResetEnergy.Text = "Energy";
            // 
            // uslResetMaxMin
            // 
            this.uslResetMaxMin.Alignment = System.Drawing.StringAlignment.Near;
            this.uslResetMaxMin.AllowNarrowSetWidth = true;
            this.uslResetMaxMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetMaxMin.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetMaxMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslResetMaxMin.Location = new System.Drawing.Point(9, 58);
            this.uslResetMaxMin.Margin = new System.Windows.Forms.Padding(0);
            this.uslResetMaxMin.MaximumRatio = 0.95F;
            this.uslResetMaxMin.Name = "uslResetMaxMin";
            this.uslResetMaxMin.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslResetMaxMin.Size = new System.Drawing.Size(140, 22);
            this.uslResetMaxMin.TabIndex = 4;
            this.uslResetMaxMin.Text = "Max/Min";
            // 
            // uslResetDemand
            // 
            this.uslResetDemand.Alignment = System.Drawing.StringAlignment.Near;
            this.uslResetDemand.AllowNarrowSetWidth = true;
            this.uslResetDemand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslResetDemand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslResetDemand.Location = new System.Drawing.Point(9, 33);
            this.uslResetDemand.Margin = new System.Windows.Forms.Padding(0);
            this.uslResetDemand.MaximumRatio = 0.95F;
            this.uslResetDemand.Name = "uslResetDemand";
            this.uslResetDemand.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslResetDemand.Size = new System.Drawing.Size(140, 22);
            this.uslResetDemand.TabIndex = 0;
            this.uslResetDemand.Text = "Demand";
            // 
            // uslResetPeakDemand
            // 
            this.uslResetPeakDemand.Alignment = System.Drawing.StringAlignment.Near;
            this.uslResetPeakDemand.AllowNarrowSetWidth = true;
            this.uslResetPeakDemand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetPeakDemand.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslResetPeakDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslResetPeakDemand.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslResetPeakDemand.Location = new System.Drawing.Point(267, 33);
            this.uslResetPeakDemand.Margin = new System.Windows.Forms.Padding(0);
            this.uslResetPeakDemand.MaximumRatio = 0.95F;
            this.uslResetPeakDemand.Name = "uslResetPeakDemand";
            this.uslResetPeakDemand.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslResetPeakDemand.Size = new System.Drawing.Size(140, 22);
            this.uslResetPeakDemand.TabIndex = 2;
            this.uslResetPeakDemand.Text = "Peak Demand";
            // 
            // usTitleTest
            // 
            this.usTitleTest.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTest.Controls.Add(this.utbTestTimeout);
            this.usTitleTest.Controls.Add(this.uslTestTimeout);
            this.usTitleTest.Controls.Add(this.uslTestMode);
            this.usTitleTest.Controls.Add(this.cboTestMode);
            this.usTitleTest.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTest.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTest.Location = new System.Drawing.Point(12, 207);
            this.usTitleTest.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTest.Name = "usTitleTest";
            this.usTitleTest.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTest.Size = new System.Drawing.Size(516, 64);
            this.usTitleTest.TabIndex = 6;
            this.usTitleTest.Title = "Test Mode";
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
            this.uslTestTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTestTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTestTimeout.Location = new System.Drawing.Point(267, 33);
            this.uslTestTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslTestTimeout.MaximumRatio = 0.95F;
            this.uslTestTimeout.Name = "uslTestTimeout";
            this.uslTestTimeout.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslTestTimeout.Size = new System.Drawing.Size(140, 22);
            this.uslTestTimeout.TabIndex = 2;
            this.uslTestTimeout.Text = "Timeout [min]";
            // 
            // uslTestMode
            // 
            this.uslTestMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslTestMode.AllowNarrowSetWidth = true;
            this.uslTestMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTestMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslTestMode.Location = new System.Drawing.Point(9, 33);
            this.uslTestMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslTestMode.MaximumRatio = 0.95F;
            this.uslTestMode.Name = "uslTestMode";
            this.uslTestMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslTestMode.Size = new System.Drawing.Size(140, 22);
            this.uslTestMode.TabIndex = 0;
            this.uslTestMode.Text = "Mode";
            // 
            // cboTestMode
            // 
            this.cboTestMode.BackColor = System.Drawing.SystemColors.Window;
            this.cboTestMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTestMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboTestMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboTestMode.FormattingEnabled = true;
            this.cboTestMode.ItemHeight = 16;
            this.cboTestMode.Location = new System.Drawing.Point(149, 33);
            this.cboTestMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboTestMode.Name = "cboTestMode";
            this.cboTestMode.Size = new System.Drawing.Size(100, 22);
            this.cboTestMode.TabIndex = 1;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 257);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 257);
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
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 281);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 7;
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
            this.usApply.TabIndex = 1;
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
            this.userLoading.TabIndex = 2;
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
            this.ubCompare.TabIndex = 3;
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
            this.usReset.TabIndex = 0;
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
            // MainControlSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleDemandSync);
            this.Controls.Add(this.usTitleReset);
            this.Controls.Add(this.usTitleTest);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainControlSetupView";
            this.Size = new System.Drawing.Size(540, 329);
            this.usTitleDemandSync.ResumeLayout(false);
            this.usTitleReset.ResumeLayout(false);
            this.usTitleTest.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
