namespace LanvoNix.View.A2700.Unit.Setup
{
	partial class UnitMotorOperLimitSubview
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
			this.components = new System.ComponentModel.Container();
			this.cboOperatingTimeLimitEnable = new System.Windows.Forms.ComboBox();
			this.cboAverageStartingCurrentLimitEnable = new System.Windows.Forms.ComboBox();
			this.cboNonOperatingTimeLimitEnable = new System.Windows.Forms.ComboBox();
			this.cboStartCounterLimitEnable = new System.Windows.Forms.ComboBox();
			this.cboAverageStartingTimeLimitEnable = new System.Windows.Forms.ComboBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.utbAverageStartingTimeLimitLevel = new LanvoNix.Presentation.UserTextBox();
			this.utbAverageStartingCurrentLimitLevel = new LanvoNix.Presentation.UserTextBox();
			this.utbAverageStartingTimeLimitMinStartNumber = new LanvoNix.Presentation.UserTextBox();
			this.utbAverageStartingCurrentLimitMinStartNumber = new LanvoNix.Presentation.UserTextBox();
			this.usAverageStartingTimeLimitMinStartNumber = new LanvoNix.Presentation.UserLabel();
			this.usAverageStartingCurrentLimitMinStartNumber = new LanvoNix.Presentation.UserLabel();
			this.usAverageStartingTimeLimitLevel = new LanvoNix.Presentation.UserLabel();
			this.usAverageStartingCurrentLimitLevel = new LanvoNix.Presentation.UserLabel();
			this.usAverageStartingTimeLimitEnable = new LanvoNix.Presentation.UserLabel();
			this.usAverageStartingCurrentLimitEnable = new LanvoNix.Presentation.UserLabel();
			this.utbStartCounterLimitLevel = new LanvoNix.Presentation.UserTextBox();
			this.usStartCounterLimitEnable = new LanvoNix.Presentation.UserLabel();
			this.usStartCounterLimitLevel = new LanvoNix.Presentation.UserLabel();
			this.usTitleStarts = new LanvoNix.Presentation.UserGroupLabel();
			this.usOperatingTimeLimitEnable = new LanvoNix.Presentation.UserLabel();
			this.usOperatingTimeLimitLevel = new LanvoNix.Presentation.UserLabel();
			this.utbOperatingTimeLimitLevel = new LanvoNix.Presentation.UserTextBox();
			this.usTitleOp = new LanvoNix.Presentation.UserGroupLabel();
			this.utbNonOperatingTimeLimitLevel = new LanvoNix.Presentation.UserTextBox();
			this.usNonOperatingTimeLimitEnable = new LanvoNix.Presentation.UserLabel();
			this.usNonOperatingTimeLimitLevel = new LanvoNix.Presentation.UserLabel();
			this.usTitleNonop = new LanvoNix.Presentation.UserGroupLabel();
			this.usTitleTime = new LanvoNix.Presentation.UserGroupLabel();
			this.usTitleCurr = new LanvoNix.Presentation.UserGroupLabel();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboOperatingTimeLimitEnable
			// 
			this.cboOperatingTimeLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboOperatingTimeLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOperatingTimeLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboOperatingTimeLimitEnable.FormattingEnabled = true;
			this.cboOperatingTimeLimitEnable.ItemHeight = 16;
			this.cboOperatingTimeLimitEnable.Location = new System.Drawing.Point(109, 38);
			this.cboOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.cboOperatingTimeLimitEnable.Name = "cboOperatingTimeLimitEnable";
			this.cboOperatingTimeLimitEnable.Size = new System.Drawing.Size(75, 22);
			this.cboOperatingTimeLimitEnable.TabIndex = 4;
			// 
			// cboAverageStartingCurrentLimitEnable
			// 
			this.cboAverageStartingCurrentLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboAverageStartingCurrentLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAverageStartingCurrentLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboAverageStartingCurrentLimitEnable.FormattingEnabled = true;
			this.cboAverageStartingCurrentLimitEnable.ItemHeight = 16;
			this.cboAverageStartingCurrentLimitEnable.Location = new System.Drawing.Point(109, 260);
			this.cboAverageStartingCurrentLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.cboAverageStartingCurrentLimitEnable.Name = "cboAverageStartingCurrentLimitEnable";
			this.cboAverageStartingCurrentLimitEnable.Size = new System.Drawing.Size(75, 22);
			this.cboAverageStartingCurrentLimitEnable.TabIndex = 22;
			// 
			// cboNonOperatingTimeLimitEnable
			// 
			this.cboNonOperatingTimeLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboNonOperatingTimeLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNonOperatingTimeLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboNonOperatingTimeLimitEnable.FormattingEnabled = true;
			this.cboNonOperatingTimeLimitEnable.ItemHeight = 16;
			this.cboNonOperatingTimeLimitEnable.Location = new System.Drawing.Point(109, 112);
			this.cboNonOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.cboNonOperatingTimeLimitEnable.Name = "cboNonOperatingTimeLimitEnable";
			this.cboNonOperatingTimeLimitEnable.Size = new System.Drawing.Size(75, 22);
			this.cboNonOperatingTimeLimitEnable.TabIndex = 10;
			// 
			// cboStartCounterLimitEnable
			// 
			this.cboStartCounterLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboStartCounterLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStartCounterLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboStartCounterLimitEnable.FormattingEnabled = true;
			this.cboStartCounterLimitEnable.ItemHeight = 16;
			this.cboStartCounterLimitEnable.Location = new System.Drawing.Point(109, 186);
			this.cboStartCounterLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.cboStartCounterLimitEnable.Name = "cboStartCounterLimitEnable";
			this.cboStartCounterLimitEnable.Size = new System.Drawing.Size(75, 22);
			this.cboStartCounterLimitEnable.TabIndex = 15;
			// 
			// cboAverageStartingTimeLimitEnable
			// 
			this.cboAverageStartingTimeLimitEnable.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboAverageStartingTimeLimitEnable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAverageStartingTimeLimitEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cboAverageStartingTimeLimitEnable.FormattingEnabled = true;
			this.cboAverageStartingTimeLimitEnable.ItemHeight = 16;
			this.cboAverageStartingTimeLimitEnable.Location = new System.Drawing.Point(109, 359);
			this.cboAverageStartingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.cboAverageStartingTimeLimitEnable.Name = "cboAverageStartingTimeLimitEnable";
			this.cboAverageStartingTimeLimitEnable.Size = new System.Drawing.Size(75, 22);
			this.cboAverageStartingTimeLimitEnable.TabIndex = 30;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.utbAverageStartingTimeLimitLevel);
			this.panel1.Controls.Add(this.utbAverageStartingCurrentLimitLevel);
			this.panel1.Controls.Add(this.utbAverageStartingTimeLimitMinStartNumber);
			this.panel1.Controls.Add(this.utbAverageStartingCurrentLimitMinStartNumber);
			this.panel1.Controls.Add(this.cboAverageStartingTimeLimitEnable);
			this.panel1.Controls.Add(this.cboAverageStartingCurrentLimitEnable);
			this.panel1.Controls.Add(this.usAverageStartingTimeLimitMinStartNumber);
			this.panel1.Controls.Add(this.usAverageStartingCurrentLimitMinStartNumber);
			this.panel1.Controls.Add(this.usAverageStartingTimeLimitLevel);
			this.panel1.Controls.Add(this.usAverageStartingCurrentLimitLevel);
			this.panel1.Controls.Add(this.usAverageStartingTimeLimitEnable);
			this.panel1.Controls.Add(this.usAverageStartingCurrentLimitEnable);
			this.panel1.Controls.Add(this.utbStartCounterLimitLevel);
			this.panel1.Controls.Add(this.usStartCounterLimitEnable);
			this.panel1.Controls.Add(this.usStartCounterLimitLevel);
			this.panel1.Controls.Add(this.cboStartCounterLimitEnable);
			this.panel1.Controls.Add(this.usTitleStarts);
			this.panel1.Controls.Add(this.usOperatingTimeLimitEnable);
			this.panel1.Controls.Add(this.usOperatingTimeLimitLevel);
			this.panel1.Controls.Add(this.utbOperatingTimeLimitLevel);
			this.panel1.Controls.Add(this.cboOperatingTimeLimitEnable);
			this.panel1.Controls.Add(this.usTitleOp);
			this.panel1.Controls.Add(this.utbNonOperatingTimeLimitLevel);
			this.panel1.Controls.Add(this.usNonOperatingTimeLimitEnable);
			this.panel1.Controls.Add(this.usNonOperatingTimeLimitLevel);
			this.panel1.Controls.Add(this.cboNonOperatingTimeLimitEnable);
			this.panel1.Controls.Add(this.usTitleNonop);
			this.panel1.Controls.Add(this.usTitleTime);
			this.panel1.Controls.Add(this.usTitleCurr);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.panel1.Location = new System.Drawing.Point(1, 26);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.panel1.Size = new System.Drawing.Size(378, 425);
			this.panel1.TabIndex = 2;
			// 
			// utbAverageStartingTimeLimitLevel
			// 
			this.utbAverageStartingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
			this.utbAverageStartingTimeLimitLevel.BackColor = System.Drawing.SystemColors.Window;
			this.utbAverageStartingTimeLimitLevel.DefaultText = "";
			this.utbAverageStartingTimeLimitLevel.Location = new System.Drawing.Point(284, 359);
			this.utbAverageStartingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.utbAverageStartingTimeLimitLevel.Name = "utbAverageStartingTimeLimitLevel";
			this.utbAverageStartingTimeLimitLevel.ReadOnly = false;
			this.utbAverageStartingTimeLimitLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbAverageStartingTimeLimitLevel.Size = new System.Drawing.Size(75, 22);
			this.utbAverageStartingTimeLimitLevel.TabIndex = 32;
			// 
			// utbAverageStartingCurrentLimitLevel
			// 
			this.utbAverageStartingCurrentLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
			this.utbAverageStartingCurrentLimitLevel.BackColor = System.Drawing.SystemColors.Window;
			this.utbAverageStartingCurrentLimitLevel.DefaultText = "";
			this.utbAverageStartingCurrentLimitLevel.Location = new System.Drawing.Point(284, 260);
			this.utbAverageStartingCurrentLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.utbAverageStartingCurrentLimitLevel.Name = "utbAverageStartingCurrentLimitLevel";
			this.utbAverageStartingCurrentLimitLevel.ReadOnly = false;
			this.utbAverageStartingCurrentLimitLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbAverageStartingCurrentLimitLevel.Size = new System.Drawing.Size(75, 22);
			this.utbAverageStartingCurrentLimitLevel.TabIndex = 24;
			// 
			// utbAverageStartingTimeLimitMinStartNumber
			// 
			this.utbAverageStartingTimeLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Far;
			this.utbAverageStartingTimeLimitMinStartNumber.BackColor = System.Drawing.SystemColors.Window;
			this.utbAverageStartingTimeLimitMinStartNumber.DefaultText = "";
			this.utbAverageStartingTimeLimitMinStartNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbAverageStartingTimeLimitMinStartNumber.Location = new System.Drawing.Point(109, 384);
			this.utbAverageStartingTimeLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(0);
			this.utbAverageStartingTimeLimitMinStartNumber.Name = "utbAverageStartingTimeLimitMinStartNumber";
			this.utbAverageStartingTimeLimitMinStartNumber.ReadOnly = false;
			this.utbAverageStartingTimeLimitMinStartNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbAverageStartingTimeLimitMinStartNumber.Size = new System.Drawing.Size(75, 22);
			this.utbAverageStartingTimeLimitMinStartNumber.TabIndex = 34;
			// 
			// utbAverageStartingCurrentLimitMinStartNumber
			// 
			this.utbAverageStartingCurrentLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Far;
			this.utbAverageStartingCurrentLimitMinStartNumber.BackColor = System.Drawing.SystemColors.Window;
			this.utbAverageStartingCurrentLimitMinStartNumber.DefaultText = "";
			this.utbAverageStartingCurrentLimitMinStartNumber.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbAverageStartingCurrentLimitMinStartNumber.Location = new System.Drawing.Point(109, 285);
			this.utbAverageStartingCurrentLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(0);
			this.utbAverageStartingCurrentLimitMinStartNumber.Name = "utbAverageStartingCurrentLimitMinStartNumber";
			this.utbAverageStartingCurrentLimitMinStartNumber.ReadOnly = false;
			this.utbAverageStartingCurrentLimitMinStartNumber.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbAverageStartingCurrentLimitMinStartNumber.Size = new System.Drawing.Size(75, 22);
			this.utbAverageStartingCurrentLimitMinStartNumber.TabIndex = 26;
			// 
			// usAverageStartingTimeLimitMinStartNumber
			// 
			this.usAverageStartingTimeLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Near;
			this.usAverageStartingTimeLimitMinStartNumber.AllowNarrowSetWidth = true;
			this.usAverageStartingTimeLimitMinStartNumber.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingTimeLimitMinStartNumber.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingTimeLimitMinStartNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usAverageStartingTimeLimitMinStartNumber.Location = new System.Drawing.Point(19, 384);
			this.usAverageStartingTimeLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(0);
			this.usAverageStartingTimeLimitMinStartNumber.MaximumRatio = 0.95F;
			this.usAverageStartingTimeLimitMinStartNumber.Name = "usAverageStartingTimeLimitMinStartNumber";
			this.usAverageStartingTimeLimitMinStartNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usAverageStartingTimeLimitMinStartNumber.Size = new System.Drawing.Size(90, 22);
			this.usAverageStartingTimeLimitMinStartNumber.TabIndex = 33;
			this.usAverageStartingTimeLimitMinStartNumber.Text = "Min. Starts Number";
			// 
			// usAverageStartingCurrentLimitMinStartNumber
			// 
			this.usAverageStartingCurrentLimitMinStartNumber.Alignment = System.Drawing.StringAlignment.Near;
			this.usAverageStartingCurrentLimitMinStartNumber.AllowNarrowSetWidth = true;
			this.usAverageStartingCurrentLimitMinStartNumber.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingCurrentLimitMinStartNumber.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingCurrentLimitMinStartNumber.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usAverageStartingCurrentLimitMinStartNumber.Location = new System.Drawing.Point(19, 285);
			this.usAverageStartingCurrentLimitMinStartNumber.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.usAverageStartingCurrentLimitMinStartNumber.MaximumRatio = 0.95F;
			this.usAverageStartingCurrentLimitMinStartNumber.Name = "usAverageStartingCurrentLimitMinStartNumber";
			this.usAverageStartingCurrentLimitMinStartNumber.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usAverageStartingCurrentLimitMinStartNumber.Size = new System.Drawing.Size(90, 22);
			this.usAverageStartingCurrentLimitMinStartNumber.TabIndex = 25;
			this.usAverageStartingCurrentLimitMinStartNumber.Text = "Min. Starts Number";
			// 
			// usAverageStartingTimeLimitLevel
			// 
			this.usAverageStartingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
			this.usAverageStartingTimeLimitLevel.AllowNarrowSetWidth = true;
			this.usAverageStartingTimeLimitLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingTimeLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingTimeLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usAverageStartingTimeLimitLevel.Location = new System.Drawing.Point(194, 359);
			this.usAverageStartingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.usAverageStartingTimeLimitLevel.MaximumRatio = 0.95F;
			this.usAverageStartingTimeLimitLevel.Name = "usAverageStartingTimeLimitLevel";
			this.usAverageStartingTimeLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usAverageStartingTimeLimitLevel.Size = new System.Drawing.Size(90, 22);
			this.usAverageStartingTimeLimitLevel.TabIndex = 31;
			this.usAverageStartingTimeLimitLevel.Text = "Limit Time [sec]";
			// 
			// usAverageStartingCurrentLimitLevel
			// 
			this.usAverageStartingCurrentLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
			this.usAverageStartingCurrentLimitLevel.AllowNarrowSetWidth = true;
			this.usAverageStartingCurrentLimitLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingCurrentLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingCurrentLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usAverageStartingCurrentLimitLevel.Location = new System.Drawing.Point(194, 260);
			this.usAverageStartingCurrentLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.usAverageStartingCurrentLimitLevel.MaximumRatio = 0.95F;
			this.usAverageStartingCurrentLimitLevel.Name = "usAverageStartingCurrentLimitLevel";
			this.usAverageStartingCurrentLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usAverageStartingCurrentLimitLevel.Size = new System.Drawing.Size(90, 22);
			this.usAverageStartingCurrentLimitLevel.TabIndex = 23;
			this.usAverageStartingCurrentLimitLevel.Text = "Limit Level [%FLC]";
			// 
			// usAverageStartingTimeLimitEnable
			// 
			this.usAverageStartingTimeLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
			this.usAverageStartingTimeLimitEnable.AllowNarrowSetWidth = true;
			this.usAverageStartingTimeLimitEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingTimeLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingTimeLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usAverageStartingTimeLimitEnable.Location = new System.Drawing.Point(19, 359);
			this.usAverageStartingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.usAverageStartingTimeLimitEnable.MaximumRatio = 0.95F;
			this.usAverageStartingTimeLimitEnable.Name = "usAverageStartingTimeLimitEnable";
			this.usAverageStartingTimeLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usAverageStartingTimeLimitEnable.Size = new System.Drawing.Size(90, 22);
			this.usAverageStartingTimeLimitEnable.TabIndex = 29;
			this.usAverageStartingTimeLimitEnable.Text = "Function";
			// 
			// usAverageStartingCurrentLimitEnable
			// 
			this.usAverageStartingCurrentLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
			this.usAverageStartingCurrentLimitEnable.AllowNarrowSetWidth = true;
			this.usAverageStartingCurrentLimitEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingCurrentLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usAverageStartingCurrentLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usAverageStartingCurrentLimitEnable.Location = new System.Drawing.Point(19, 260);
			this.usAverageStartingCurrentLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.usAverageStartingCurrentLimitEnable.MaximumRatio = 0.95F;
			this.usAverageStartingCurrentLimitEnable.Name = "usAverageStartingCurrentLimitEnable";
			this.usAverageStartingCurrentLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usAverageStartingCurrentLimitEnable.Size = new System.Drawing.Size(90, 22);
			this.usAverageStartingCurrentLimitEnable.TabIndex = 21;
			this.usAverageStartingCurrentLimitEnable.Text = "Function";
			// 
			// utbStartCounterLimitLevel
			// 
			this.utbStartCounterLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
			this.utbStartCounterLimitLevel.BackColor = System.Drawing.SystemColors.Window;
			this.utbStartCounterLimitLevel.DefaultText = "";
			this.utbStartCounterLimitLevel.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.utbStartCounterLimitLevel.Location = new System.Drawing.Point(284, 186);
			this.utbStartCounterLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.utbStartCounterLimitLevel.Name = "utbStartCounterLimitLevel";
			this.utbStartCounterLimitLevel.ReadOnly = false;
			this.utbStartCounterLimitLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbStartCounterLimitLevel.Size = new System.Drawing.Size(75, 22);
			this.utbStartCounterLimitLevel.TabIndex = 17;
			// 
			// usStartCounterLimitEnable
			// 
			this.usStartCounterLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
			this.usStartCounterLimitEnable.AllowNarrowSetWidth = true;
			this.usStartCounterLimitEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usStartCounterLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usStartCounterLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usStartCounterLimitEnable.Location = new System.Drawing.Point(19, 186);
			this.usStartCounterLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.usStartCounterLimitEnable.MaximumRatio = 0.95F;
			this.usStartCounterLimitEnable.Name = "usStartCounterLimitEnable";
			this.usStartCounterLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usStartCounterLimitEnable.Size = new System.Drawing.Size(90, 22);
			this.usStartCounterLimitEnable.TabIndex = 14;
			this.usStartCounterLimitEnable.Text = "Function";
			// 
			// usStartCounterLimitLevel
			// 
			this.usStartCounterLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
			this.usStartCounterLimitLevel.AllowNarrowSetWidth = true;
			this.usStartCounterLimitLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usStartCounterLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usStartCounterLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usStartCounterLimitLevel.Location = new System.Drawing.Point(194, 186);
			this.usStartCounterLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.usStartCounterLimitLevel.MaximumRatio = 0.95F;
			this.usStartCounterLimitLevel.Name = "usStartCounterLimitLevel";
			this.usStartCounterLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usStartCounterLimitLevel.Size = new System.Drawing.Size(90, 22);
			this.usStartCounterLimitLevel.TabIndex = 16;
			this.usStartCounterLimitLevel.Text = "Limit Number";
			// 
			// usTitleStarts
			// 
			this.usTitleStarts.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleStarts.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleStarts.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleStarts.Location = new System.Drawing.Point(10, 153);
			this.usTitleStarts.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleStarts.Name = "usTitleStarts";
			this.usTitleStarts.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleStarts.Size = new System.Drawing.Size(358, 64);
			this.usTitleStarts.TabIndex = 13;
			this.usTitleStarts.Text = "Starts Count Limit";
			// 
			// usOperatingTimeLimitEnable
			// 
			this.usOperatingTimeLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
			this.usOperatingTimeLimitEnable.AllowNarrowSetWidth = true;
			this.usOperatingTimeLimitEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usOperatingTimeLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usOperatingTimeLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usOperatingTimeLimitEnable.Location = new System.Drawing.Point(19, 38);
			this.usOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.usOperatingTimeLimitEnable.MaximumRatio = 0.95F;
			this.usOperatingTimeLimitEnable.Name = "usOperatingTimeLimitEnable";
			this.usOperatingTimeLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usOperatingTimeLimitEnable.Size = new System.Drawing.Size(90, 22);
			this.usOperatingTimeLimitEnable.TabIndex = 3;
			this.usOperatingTimeLimitEnable.Text = "Function";
			// 
			// usOperatingTimeLimitLevel
			// 
			this.usOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
			this.usOperatingTimeLimitLevel.AllowNarrowSetWidth = true;
			this.usOperatingTimeLimitLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usOperatingTimeLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usOperatingTimeLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usOperatingTimeLimitLevel.Location = new System.Drawing.Point(194, 38);
			this.usOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.usOperatingTimeLimitLevel.MaximumRatio = 0.95F;
			this.usOperatingTimeLimitLevel.Name = "usOperatingTimeLimitLevel";
			this.usOperatingTimeLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usOperatingTimeLimitLevel.Size = new System.Drawing.Size(90, 22);
			this.usOperatingTimeLimitLevel.TabIndex = 5;
			this.usOperatingTimeLimitLevel.Text = "Limit Time [hr]";
			// 
			// utbOperatingTimeLimitLevel
			// 
			this.utbOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
			this.utbOperatingTimeLimitLevel.BackColor = System.Drawing.SystemColors.Window;
			this.utbOperatingTimeLimitLevel.DefaultText = "";
			this.utbOperatingTimeLimitLevel.Location = new System.Drawing.Point(284, 38);
			this.utbOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.utbOperatingTimeLimitLevel.Name = "utbOperatingTimeLimitLevel";
			this.utbOperatingTimeLimitLevel.ReadOnly = false;
			this.utbOperatingTimeLimitLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbOperatingTimeLimitLevel.Size = new System.Drawing.Size(75, 22);
			this.utbOperatingTimeLimitLevel.TabIndex = 6;
			// 
			// usTitleOp
			// 
			this.usTitleOp.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleOp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleOp.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleOp.Location = new System.Drawing.Point(10, 5);
			this.usTitleOp.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleOp.Name = "usTitleOp";
			this.usTitleOp.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleOp.Size = new System.Drawing.Size(358, 64);
			this.usTitleOp.TabIndex = 0;
			this.usTitleOp.Text = "Operating Time Limit";
			// 
			// utbNonOperatingTimeLimitLevel
			// 
			this.utbNonOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Far;
			this.utbNonOperatingTimeLimitLevel.BackColor = System.Drawing.SystemColors.Window;
			this.utbNonOperatingTimeLimitLevel.DefaultText = "";
			this.utbNonOperatingTimeLimitLevel.Location = new System.Drawing.Point(284, 112);
			this.utbNonOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.utbNonOperatingTimeLimitLevel.Name = "utbNonOperatingTimeLimitLevel";
			this.utbNonOperatingTimeLimitLevel.ReadOnly = false;
			this.utbNonOperatingTimeLimitLevel.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.utbNonOperatingTimeLimitLevel.Size = new System.Drawing.Size(75, 22);
			this.utbNonOperatingTimeLimitLevel.TabIndex = 12;
			// 
			// usNonOperatingTimeLimitEnable
			// 
			this.usNonOperatingTimeLimitEnable.Alignment = System.Drawing.StringAlignment.Near;
			this.usNonOperatingTimeLimitEnable.AllowNarrowSetWidth = true;
			this.usNonOperatingTimeLimitEnable.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usNonOperatingTimeLimitEnable.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usNonOperatingTimeLimitEnable.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usNonOperatingTimeLimitEnable.Location = new System.Drawing.Point(19, 112);
			this.usNonOperatingTimeLimitEnable.Margin = new System.Windows.Forms.Padding(0);
			this.usNonOperatingTimeLimitEnable.MaximumRatio = 0.95F;
			this.usNonOperatingTimeLimitEnable.Name = "usNonOperatingTimeLimitEnable";
			this.usNonOperatingTimeLimitEnable.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usNonOperatingTimeLimitEnable.Size = new System.Drawing.Size(90, 22);
			this.usNonOperatingTimeLimitEnable.TabIndex = 9;
			this.usNonOperatingTimeLimitEnable.Text = "Function";
			// 
			// usNonOperatingTimeLimitLevel
			// 
			this.usNonOperatingTimeLimitLevel.Alignment = System.Drawing.StringAlignment.Near;
			this.usNonOperatingTimeLimitLevel.AllowNarrowSetWidth = true;
			this.usNonOperatingTimeLimitLevel.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usNonOperatingTimeLimitLevel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.usNonOperatingTimeLimitLevel.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.usNonOperatingTimeLimitLevel.Location = new System.Drawing.Point(194, 112);
			this.usNonOperatingTimeLimitLevel.Margin = new System.Windows.Forms.Padding(0);
			this.usNonOperatingTimeLimitLevel.MaximumRatio = 0.95F;
			this.usNonOperatingTimeLimitLevel.Name = "usNonOperatingTimeLimitLevel";
			this.usNonOperatingTimeLimitLevel.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.usNonOperatingTimeLimitLevel.Size = new System.Drawing.Size(90, 22);
			this.usNonOperatingTimeLimitLevel.TabIndex = 11;
			this.usNonOperatingTimeLimitLevel.Text = "Limit Time [hr]";
			// 
			// usTitleNonop
			// 
			this.usTitleNonop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleNonop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleNonop.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleNonop.Location = new System.Drawing.Point(10, 79);
			this.usTitleNonop.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleNonop.Name = "usTitleNonop";
			this.usTitleNonop.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleNonop.Size = new System.Drawing.Size(358, 64);
			this.usTitleNonop.TabIndex = 7;
			this.usTitleNonop.Text = "Non Operating Time Limit";
			// 
			// usTitleTime
			// 
			this.usTitleTime.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleTime.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleTime.Location = new System.Drawing.Point(10, 326);
			this.usTitleTime.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleTime.Name = "usTitleTime";
			this.usTitleTime.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleTime.Size = new System.Drawing.Size(358, 89);
			this.usTitleTime.TabIndex = 27;
			this.usTitleTime.Text = "Average Starting Time Limit";
			// 
			// usTitleCurr
			// 
			this.usTitleCurr.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleCurr.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurr.Location = new System.Drawing.Point(10, 227);
			this.usTitleCurr.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleCurr.Name = "usTitleCurr";
			this.usTitleCurr.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleCurr.Size = new System.Drawing.Size(358, 89);
			this.usTitleCurr.TabIndex = 19;
			this.usTitleCurr.Text = "Average Starting Current Limit";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(358, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
			this.usTop.Size = new System.Drawing.Size(378, 25);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Accura 2750 Operation Limit";
			// 
			// UnitMotorOperLimitSubview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "UnitMotorOperLimitSubview";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(380, 452);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserLabel usOperatingTimeLimitEnable;
		private System.Windows.Forms.ComboBox cboOperatingTimeLimitEnable;
		private System.Windows.Forms.ComboBox cboAverageStartingCurrentLimitEnable;
		private LanvoNix.Presentation.UserLabel usAverageStartingCurrentLimitEnable;
		private LanvoNix.Presentation.UserLabel usOperatingTimeLimitLevel;
		private LanvoNix.Presentation.UserTextBox utbOperatingTimeLimitLevel;
		private LanvoNix.Presentation.UserLabel usNonOperatingTimeLimitEnable;
		private LanvoNix.Presentation.UserLabel usNonOperatingTimeLimitLevel;
		private System.Windows.Forms.ComboBox cboNonOperatingTimeLimitEnable;
		private LanvoNix.Presentation.UserTextBox utbNonOperatingTimeLimitLevel;
		private System.Windows.Forms.ComboBox cboStartCounterLimitEnable;
		private LanvoNix.Presentation.UserLabel usStartCounterLimitEnable;
		private LanvoNix.Presentation.UserTextBox utbStartCounterLimitLevel;
		private LanvoNix.Presentation.UserLabel usStartCounterLimitLevel;
		private LanvoNix.Presentation.UserLabel usAverageStartingCurrentLimitLevel;
		private LanvoNix.Presentation.UserLabel usAverageStartingCurrentLimitMinStartNumber;
		private LanvoNix.Presentation.UserTextBox utbAverageStartingCurrentLimitLevel;
		private LanvoNix.Presentation.UserTextBox utbAverageStartingCurrentLimitMinStartNumber;
		private LanvoNix.Presentation.UserLabel usAverageStartingTimeLimitEnable;
		private LanvoNix.Presentation.UserLabel usAverageStartingTimeLimitLevel;
		private LanvoNix.Presentation.UserLabel usAverageStartingTimeLimitMinStartNumber;
		private System.Windows.Forms.ComboBox cboAverageStartingTimeLimitEnable;
		private LanvoNix.Presentation.UserTextBox utbAverageStartingTimeLimitMinStartNumber;
		private LanvoNix.Presentation.UserTextBox utbAverageStartingTimeLimitLevel;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserGroupLabel usTitleOp;
		private LanvoNix.Presentation.UserGroupLabel usTitleCurr;
		private LanvoNix.Presentation.UserGroupLabel usTitleNonop;
		private LanvoNix.Presentation.UserGroupLabel usTitleStarts;
		private LanvoNix.Presentation.UserGroupLabel usTitleTime;
	}
}
