namespace LanvoNix.View.A3700.Basic
{
	partial class ViewEventSetup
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
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.comboBox17 = new System.Windows.Forms.ComboBox();
			this.comboBox18 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox19 = new System.Windows.Forms.ComboBox();
			this.usTitle5 = new LanvoNix.Presentation.UserShape();
			this.usTitle4 = new LanvoNix.Presentation.UserShape();
			this.usTitle3 = new LanvoNix.Presentation.UserShape();
			this.usTitle2 = new LanvoNix.Presentation.UserShape();
			this.usTitle1 = new LanvoNix.Presentation.UserShape();
			this.userShape19 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape18 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBoxSplit16 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit15 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape17 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape16 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape15 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape14 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBoxSplit13 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit12 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit10 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape13 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape12 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBoxSplit7 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape10 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBoxSplit6 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape8 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape7 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape11 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape9 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape6 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape5 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
			this.usApply = new LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.ItemHeight = 17;
			this.comboBox1.Location = new System.Drawing.Point(141, 50);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(116, 23);
			this.comboBox1.TabIndex = 6;
			// 
			// comboBox2
			// 
			this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.ItemHeight = 17;
			this.comboBox2.Location = new System.Drawing.Point(141, 75);
			this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(116, 23);
			this.comboBox2.TabIndex = 8;
			// 
			// comboBox3
			// 
			this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox3.FormattingEnabled = true;
			this.comboBox3.ItemHeight = 17;
			this.comboBox3.Location = new System.Drawing.Point(141, 100);
			this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(116, 23);
			this.comboBox3.TabIndex = 10;
			// 
			// comboBox4
			// 
			this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox4.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.ItemHeight = 17;
			this.comboBox4.Location = new System.Drawing.Point(141, 125);
			this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(116, 23);
			this.comboBox4.TabIndex = 12;
			// 
			// comboBox5
			// 
			this.comboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox5.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.ItemHeight = 17;
			this.comboBox5.Location = new System.Drawing.Point(141, 174);
			this.comboBox5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(116, 23);
			this.comboBox5.TabIndex = 15;
			// 
			// comboBox9
			// 
			this.comboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox9.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox9.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox9.FormattingEnabled = true;
			this.comboBox9.ItemHeight = 17;
			this.comboBox9.Location = new System.Drawing.Point(141, 323);
			this.comboBox9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(116, 23);
			this.comboBox9.TabIndex = 26;
			// 
			// comboBox11
			// 
			this.comboBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox11.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.ItemHeight = 17;
			this.comboBox11.Location = new System.Drawing.Point(141, 397);
			this.comboBox11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(116, 23);
			this.comboBox11.TabIndex = 31;
			// 
			// comboBox14
			// 
			this.comboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox14.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox14.FormattingEnabled = true;
			this.comboBox14.ItemHeight = 17;
			this.comboBox14.Location = new System.Drawing.Point(141, 496);
			this.comboBox14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(116, 23);
			this.comboBox14.TabIndex = 38;
			// 
			// comboBox17
			// 
			this.comboBox17.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox17.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox17.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox17.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox17.FormattingEnabled = true;
			this.comboBox17.ItemHeight = 17;
			this.comboBox17.Location = new System.Drawing.Point(141, 568);
			this.comboBox17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox17.Name = "comboBox17";
			this.comboBox17.Size = new System.Drawing.Size(116, 23);
			this.comboBox17.TabIndex = 44;
			// 
			// comboBox18
			// 
			this.comboBox18.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox18.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox18.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox18.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox18.FormattingEnabled = true;
			this.comboBox18.ItemHeight = 17;
			this.comboBox18.Location = new System.Drawing.Point(141, 593);
			this.comboBox18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox18.Name = "comboBox18";
			this.comboBox18.Size = new System.Drawing.Size(116, 23);
			this.comboBox18.TabIndex = 46;
			// 
			// comboBox8
			// 
			this.comboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox8.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox8.FormattingEnabled = true;
			this.comboBox8.ItemHeight = 17;
			this.comboBox8.Location = new System.Drawing.Point(141, 249);
			this.comboBox8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(116, 23);
			this.comboBox8.TabIndex = 21;
			// 
			// comboBox19
			// 
			this.comboBox19.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox19.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox19.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.comboBox19.FormattingEnabled = true;
			this.comboBox19.ItemHeight = 17;
			this.comboBox19.Location = new System.Drawing.Point(141, 274);
			this.comboBox19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new System.Drawing.Size(116, 23);
			this.comboBox19.TabIndex = 23;
			// 
			// usTitle5
			// 
			this.usTitle5.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle5.AllowNarrowSetWidth = true;
			this.usTitle5.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.usTitle5.BorderCorner = 0;
			this.usTitle5.CustomObject = null;
			this.usTitle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle5.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			this.usTitle5.Location = new System.Drawing.Point(13, 476);
			this.usTitle5.Margin = new System.Windows.Forms.Padding(5);
			this.usTitle5.Name = "usTitle5";
			this.usTitle5.Padding = new System.Windows.Forms.Padding(2);
			this.usTitle5.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle5.Size = new System.Drawing.Size(244, 14);
			this.usTitle5.TabIndex = 36;
			this.usTitle5.Text = "Over Power Event";
			this.usTitle5.UseGraphicPath = true;
			// 
			// usTitle4
			// 
			this.usTitle4.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle4.AllowNarrowSetWidth = true;
			this.usTitle4.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.usTitle4.BorderCorner = 0;
			this.usTitle4.CustomObject = null;
			this.usTitle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle4.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			this.usTitle4.Location = new System.Drawing.Point(13, 377);
			this.usTitle4.Margin = new System.Windows.Forms.Padding(5);
			this.usTitle4.Name = "usTitle4";
			this.usTitle4.Padding = new System.Windows.Forms.Padding(2);
			this.usTitle4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle4.Size = new System.Drawing.Size(244, 14);
			this.usTitle4.TabIndex = 29;
			this.usTitle4.Text = "Over Temperature Event";
			this.usTitle4.UseGraphicPath = true;
			// 
			// usTitle3
			// 
			this.usTitle3.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle3.AllowNarrowSetWidth = true;
			this.usTitle3.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.usTitle3.BorderCorner = 0;
			this.usTitle3.CustomObject = null;
			this.usTitle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle3.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			this.usTitle3.Location = new System.Drawing.Point(13, 303);
			this.usTitle3.Margin = new System.Windows.Forms.Padding(5);
			this.usTitle3.Name = "usTitle3";
			this.usTitle3.Padding = new System.Windows.Forms.Padding(2);
			this.usTitle3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle3.Size = new System.Drawing.Size(244, 14);
			this.usTitle3.TabIndex = 24;
			this.usTitle3.Text = "Over Demand Current Event";
			this.usTitle3.UseGraphicPath = true;
			// 
			// usTitle2
			// 
			this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle2.AllowNarrowSetWidth = true;
			this.usTitle2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.usTitle2.BorderCorner = 0;
			this.usTitle2.CustomObject = null;
			this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			this.usTitle2.Location = new System.Drawing.Point(13, 154);
			this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
			this.usTitle2.Name = "usTitle2";
			this.usTitle2.Padding = new System.Windows.Forms.Padding(2);
			this.usTitle2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle2.Size = new System.Drawing.Size(244, 14);
			this.usTitle2.TabIndex = 13;
			this.usTitle2.Text = "Over Current Event";
			this.usTitle2.UseGraphicPath = true;
			// 
			// usTitle1
			// 
			this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle1.AllowNarrowSetWidth = true;
			this.usTitle1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
			this.usTitle1.BorderCorner = 0;
			this.usTitle1.CustomObject = null;
			this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle1.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
			this.usTitle1.Location = new System.Drawing.Point(13, 30);
			this.usTitle1.Margin = new System.Windows.Forms.Padding(5, 1, 5, 5);
			this.usTitle1.Name = "usTitle1";
			this.usTitle1.Padding = new System.Windows.Forms.Padding(2);
			this.usTitle1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle1.Size = new System.Drawing.Size(244, 14);
			this.usTitle1.TabIndex = 4;
			this.usTitle1.Text = "Other Measurement Event";
			this.usTitle1.UseGraphicPath = true;
			// 
			// userShape19
			// 
			this.userShape19.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape19.AllowNarrowSetWidth = true;
			this.userShape19.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape19.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape19.Location = new System.Drawing.Point(13, 274);
			this.userShape19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape19.MaximumRatio = 0.9F;
			this.userShape19.Name = "userShape19";
			this.userShape19.Offset = new System.Drawing.Point(1, 0);
			this.userShape19.Size = new System.Drawing.Size(122, 23);
			this.userShape19.TabIndex = 22;
			this.userShape19.Text = "Pickup Function";
			// 
			// userShape18
			// 
			this.userShape18.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape18.AllowNarrowSetWidth = true;
			this.userShape18.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape18.Location = new System.Drawing.Point(13, 593);
			this.userShape18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape18.MaximumRatio = 0.9F;
			this.userShape18.Name = "userShape18";
			this.userShape18.Offset = new System.Drawing.Point(1, 0);
			this.userShape18.Size = new System.Drawing.Size(122, 23);
			this.userShape18.TabIndex = 45;
			this.userShape18.Text = "Pickup Function";
			// 
			// userTextBoxSplit16
			// 
			this.userTextBoxSplit16.DefaultText = "";
			this.userTextBoxSplit16.Description = "[kW]";
			this.userTextBoxSplit16.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userTextBoxSplit16.Location = new System.Drawing.Point(141, 544);
			this.userTextBoxSplit16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit16.Name = "userTextBoxSplit16";
			this.userTextBoxSplit16.ReadOnly = false;
			this.userTextBoxSplit16.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit16.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit16.TabIndex = 42;
			// 
			// userTextBoxSplit15
			// 
			this.userTextBoxSplit15.DefaultText = "";
			this.userTextBoxSplit15.Description = "[kW]";
			this.userTextBoxSplit15.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userTextBoxSplit15.Location = new System.Drawing.Point(141, 520);
			this.userTextBoxSplit15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit15.Name = "userTextBoxSplit15";
			this.userTextBoxSplit15.ReadOnly = false;
			this.userTextBoxSplit15.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit15.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit15.TabIndex = 40;
			// 
			// userShape17
			// 
			this.userShape17.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape17.AllowNarrowSetWidth = true;
			this.userShape17.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape17.Location = new System.Drawing.Point(13, 568);
			this.userShape17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape17.MaximumRatio = 0.9F;
			this.userShape17.Name = "userShape17";
			this.userShape17.Offset = new System.Drawing.Point(1, 0);
			this.userShape17.Size = new System.Drawing.Size(122, 23);
			this.userShape17.TabIndex = 43;
			this.userShape17.Text = "Delay Time";
			// 
			// userShape16
			// 
			this.userShape16.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape16.AllowNarrowSetWidth = true;
			this.userShape16.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape16.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape16.Location = new System.Drawing.Point(13, 544);
			this.userShape16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape16.MaximumRatio = 0.9F;
			this.userShape16.Name = "userShape16";
			this.userShape16.Offset = new System.Drawing.Point(1, 0);
			this.userShape16.Size = new System.Drawing.Size(122, 23);
			this.userShape16.TabIndex = 41;
			this.userShape16.Text = "End Power";
			// 
			// userShape15
			// 
			this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape15.AllowNarrowSetWidth = true;
			this.userShape15.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape15.Location = new System.Drawing.Point(13, 520);
			this.userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape15.MaximumRatio = 0.9F;
			this.userShape15.Name = "userShape15";
			this.userShape15.Offset = new System.Drawing.Point(1, 0);
			this.userShape15.Size = new System.Drawing.Size(122, 23);
			this.userShape15.TabIndex = 39;
			this.userShape15.Text = "Start Power";
			// 
			// userShape14
			// 
			this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape14.AllowNarrowSetWidth = true;
			this.userShape14.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape14.Location = new System.Drawing.Point(13, 496);
			this.userShape14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape14.MaximumRatio = 0.9F;
			this.userShape14.Name = "userShape14";
			this.userShape14.Offset = new System.Drawing.Point(1, 0);
			this.userShape14.Size = new System.Drawing.Size(122, 23);
			this.userShape14.TabIndex = 37;
			this.userShape14.Text = "Function";
			// 
			// userTextBoxSplit13
			// 
			this.userTextBoxSplit13.DefaultText = "";
			this.userTextBoxSplit13.Description = "[℃]";
			this.userTextBoxSplit13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userTextBoxSplit13.Location = new System.Drawing.Point(141, 447);
			this.userTextBoxSplit13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit13.Name = "userTextBoxSplit13";
			this.userTextBoxSplit13.ReadOnly = false;
			this.userTextBoxSplit13.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit13.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit13.TabIndex = 35;
			// 
			// userTextBoxSplit12
			// 
			this.userTextBoxSplit12.DefaultText = "";
			this.userTextBoxSplit12.Description = "[℃]";
			this.userTextBoxSplit12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userTextBoxSplit12.Location = new System.Drawing.Point(141, 422);
			this.userTextBoxSplit12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit12.Name = "userTextBoxSplit12";
			this.userTextBoxSplit12.ReadOnly = false;
			this.userTextBoxSplit12.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit12.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit12.TabIndex = 33;
			// 
			// userTextBoxSplit10
			// 
			this.userTextBoxSplit10.DefaultText = "";
			this.userTextBoxSplit10.Description = "[%]";
			this.userTextBoxSplit10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userTextBoxSplit10.Location = new System.Drawing.Point(141, 348);
			this.userTextBoxSplit10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit10.Name = "userTextBoxSplit10";
			this.userTextBoxSplit10.ReadOnly = false;
			this.userTextBoxSplit10.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit10.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit10.TabIndex = 28;
			// 
			// userShape13
			// 
			this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape13.AllowNarrowSetWidth = true;
			this.userShape13.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape13.Location = new System.Drawing.Point(13, 447);
			this.userShape13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape13.MaximumRatio = 0.9F;
			this.userShape13.Name = "userShape13";
			this.userShape13.Offset = new System.Drawing.Point(1, 0);
			this.userShape13.Size = new System.Drawing.Size(122, 23);
			this.userShape13.TabIndex = 34;
			this.userShape13.Text = "End Value";
			// 
			// userShape12
			// 
			this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape12.AllowNarrowSetWidth = true;
			this.userShape12.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape12.Location = new System.Drawing.Point(13, 422);
			this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape12.MaximumRatio = 0.9F;
			this.userShape12.Name = "userShape12";
			this.userShape12.Offset = new System.Drawing.Point(1, 0);
			this.userShape12.Size = new System.Drawing.Size(122, 23);
			this.userShape12.TabIndex = 32;
			this.userShape12.Text = "Start Value";
			// 
			// userTextBoxSplit7
			// 
			this.userTextBoxSplit7.DefaultText = "";
			this.userTextBoxSplit7.Description = "[%]";
			this.userTextBoxSplit7.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userTextBoxSplit7.Location = new System.Drawing.Point(141, 224);
			this.userTextBoxSplit7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit7.Name = "userTextBoxSplit7";
			this.userTextBoxSplit7.ReadOnly = false;
			this.userTextBoxSplit7.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit7.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit7.TabIndex = 19;
			// 
			// userShape10
			// 
			this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape10.AllowNarrowSetWidth = true;
			this.userShape10.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape10.Location = new System.Drawing.Point(13, 348);
			this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape10.MaximumRatio = 0.9F;
			this.userShape10.Name = "userShape10";
			this.userShape10.Offset = new System.Drawing.Point(1, 0);
			this.userShape10.Size = new System.Drawing.Size(122, 23);
			this.userShape10.TabIndex = 27;
			this.userShape10.Text = "Start Ratio";
			// 
			// userTextBoxSplit6
			// 
			this.userTextBoxSplit6.DefaultText = "";
			this.userTextBoxSplit6.Description = "[%]";
			this.userTextBoxSplit6.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userTextBoxSplit6.Location = new System.Drawing.Point(141, 199);
			this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit6.Name = "userTextBoxSplit6";
			this.userTextBoxSplit6.ReadOnly = false;
			this.userTextBoxSplit6.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit6.Size = new System.Drawing.Size(116, 23);
			this.userTextBoxSplit6.TabIndex = 17;
			// 
			// userShape8
			// 
			this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape8.AllowNarrowSetWidth = true;
			this.userShape8.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape8.Location = new System.Drawing.Point(13, 249);
			this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape8.MaximumRatio = 0.9F;
			this.userShape8.Name = "userShape8";
			this.userShape8.Offset = new System.Drawing.Point(1, 0);
			this.userShape8.Size = new System.Drawing.Size(122, 23);
			this.userShape8.TabIndex = 20;
			this.userShape8.Text = "Delay Time";
			// 
			// userShape7
			// 
			this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape7.AllowNarrowSetWidth = true;
			this.userShape7.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape7.Location = new System.Drawing.Point(13, 224);
			this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape7.MaximumRatio = 0.9F;
			this.userShape7.Name = "userShape7";
			this.userShape7.Offset = new System.Drawing.Point(1, 0);
			this.userShape7.Size = new System.Drawing.Size(122, 23);
			this.userShape7.TabIndex = 18;
			this.userShape7.Text = "End Ratio";
			// 
			// userShape11
			// 
			this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape11.AllowNarrowSetWidth = true;
			this.userShape11.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape11.Location = new System.Drawing.Point(13, 397);
			this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape11.MaximumRatio = 0.9F;
			this.userShape11.Name = "userShape11";
			this.userShape11.Offset = new System.Drawing.Point(1, 0);
			this.userShape11.Size = new System.Drawing.Size(122, 23);
			this.userShape11.TabIndex = 30;
			this.userShape11.Text = "Function";
			// 
			// userShape9
			// 
			this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape9.AllowNarrowSetWidth = true;
			this.userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape9.Location = new System.Drawing.Point(13, 323);
			this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape9.MaximumRatio = 0.9F;
			this.userShape9.Name = "userShape9";
			this.userShape9.Offset = new System.Drawing.Point(1, 0);
			this.userShape9.Size = new System.Drawing.Size(122, 23);
			this.userShape9.TabIndex = 25;
			this.userShape9.Text = "Function";
			// 
			// userShape6
			// 
			this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape6.AllowNarrowSetWidth = true;
			this.userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape6.Location = new System.Drawing.Point(13, 199);
			this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape6.MaximumRatio = 0.9F;
			this.userShape6.Name = "userShape6";
			this.userShape6.Offset = new System.Drawing.Point(1, 0);
			this.userShape6.Size = new System.Drawing.Size(122, 23);
			this.userShape6.TabIndex = 16;
			this.userShape6.Text = "Start Ratio";
			// 
			// userShape5
			// 
			this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape5.Location = new System.Drawing.Point(13, 174);
			this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape5.MaximumRatio = 0.9F;
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(1, 0);
			this.userShape5.Size = new System.Drawing.Size(122, 23);
			this.userShape5.TabIndex = 14;
			this.userShape5.Text = "Function";
			// 
			// userShape4
			// 
			this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape4.Location = new System.Drawing.Point(13, 125);
			this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape4.MaximumRatio = 0.9F;
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(1, 0);
			this.userShape4.Size = new System.Drawing.Size(122, 23);
			this.userShape4.TabIndex = 11;
			this.userShape4.Text = "Blackout";
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape3.Location = new System.Drawing.Point(13, 100);
			this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape3.MaximumRatio = 0.9F;
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Size = new System.Drawing.Size(122, 23);
			this.userShape3.TabIndex = 9;
			this.userShape3.Text = "Fuse Fail";
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape2.Location = new System.Drawing.Point(13, 75);
			this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape2.MaximumRatio = 0.9F;
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(1, 0);
			this.userShape2.Size = new System.Drawing.Size(122, 23);
			this.userShape2.TabIndex = 7;
			this.userShape2.Text = "Phase Open";
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape1.Location = new System.Drawing.Point(13, 50);
			this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape1.MaximumRatio = 0.9F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(1, 0);
			this.userShape1.Size = new System.Drawing.Size(122, 23);
			this.userShape1.TabIndex = 5;
			this.userShape1.Text = "Saved Event Buffer";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(251, 5);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.Location = new System.Drawing.Point(260, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 600);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 600);
			this.usLeft.TabIndex = 2;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(8, 0);
			this.usTop.Size = new System.Drawing.Size(270, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Event Setup";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 624);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(270, 48);
			this.pBottom.TabIndex = 49;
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
			this.usBottom.Size = new System.Drawing.Size(246, 15);
			this.usBottom.TabIndex = 4;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(93, 7);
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
			this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ubCompare.Image = null;
			this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubCompare.Location = new System.Drawing.Point(13, 7);
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.Size = new System.Drawing.Size(25, 22);
			this.ubCompare.TabIndex = 0;
			this.ubCompare.Text = "...";
			this.ubCompare.Click += new System.EventHandler(this.ubCompare_Click);
			// 
			// usApply
			// 
			this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.usApply.Image = null;
			this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usApply.Location = new System.Drawing.Point(121, 7);
			this.usApply.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.usApply.Name = "usApply";
			this.usApply.Size = new System.Drawing.Size(65, 22);
			this.usApply.TabIndex = 2;
			this.usApply.Text = "Apply";
			this.usApply.UseMnemonic = false;
			this.usApply.Click += new System.EventHandler(this.usApply_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(192, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 3;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// ViewEventSetup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.usTitle5);
			this.Controls.Add(this.usTitle4);
			this.Controls.Add(this.usTitle3);
			this.Controls.Add(this.usTitle2);
			this.Controls.Add(this.usTitle1);
			this.Controls.Add(this.comboBox19);
			this.Controls.Add(this.userShape19);
			this.Controls.Add(this.comboBox8);
			this.Controls.Add(this.comboBox18);
			this.Controls.Add(this.userShape18);
			this.Controls.Add(this.comboBox17);
			this.Controls.Add(this.userTextBoxSplit16);
			this.Controls.Add(this.userTextBoxSplit15);
			this.Controls.Add(this.comboBox14);
			this.Controls.Add(this.userShape17);
			this.Controls.Add(this.userShape16);
			this.Controls.Add(this.userShape15);
			this.Controls.Add(this.userShape14);
			this.Controls.Add(this.userTextBoxSplit13);
			this.Controls.Add(this.userTextBoxSplit12);
			this.Controls.Add(this.userTextBoxSplit10);
			this.Controls.Add(this.userShape13);
			this.Controls.Add(this.userShape12);
			this.Controls.Add(this.userTextBoxSplit7);
			this.Controls.Add(this.userShape10);
			this.Controls.Add(this.userTextBoxSplit6);
			this.Controls.Add(this.userShape8);
			this.Controls.Add(this.userShape7);
			this.Controls.Add(this.comboBox11);
			this.Controls.Add(this.comboBox9);
			this.Controls.Add(this.userShape11);
			this.Controls.Add(this.comboBox5);
			this.Controls.Add(this.userShape9);
			this.Controls.Add(this.userShape6);
			this.Controls.Add(this.userShape5);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ViewEventSetup";
			this.Size = new System.Drawing.Size(270, 672);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserLabelUnderline userShape1;
		private LanvoNix.Presentation.UserLabelUnderline userShape5;
		private LanvoNix.Presentation.UserLabelUnderline userShape2;
		private LanvoNix.Presentation.UserLabelUnderline userShape3;
		private LanvoNix.Presentation.UserLabelUnderline userShape4;
		private LanvoNix.Presentation.UserLabelUnderline userShape6;
		private LanvoNix.Presentation.UserLabelUnderline userShape7;
		private LanvoNix.Presentation.UserLabelUnderline userShape8;
		private LanvoNix.Presentation.UserLabelUnderline userShape9;
		private LanvoNix.Presentation.UserLabelUnderline userShape10;
		private LanvoNix.Presentation.UserLabelUnderline userShape11;
		private LanvoNix.Presentation.UserLabelUnderline userShape12;
		private LanvoNix.Presentation.UserLabelUnderline userShape13;
		private LanvoNix.Presentation.UserLabelUnderline userShape17;
		private LanvoNix.Presentation.UserLabelUnderline userShape16;
		private LanvoNix.Presentation.UserLabelUnderline userShape15;
		private LanvoNix.Presentation.UserLabelUnderline userShape14;
		private LanvoNix.Presentation.UserLabelUnderline userShape18;
		private LanvoNix.Presentation.UserLabelUnderline userShape19;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.ComboBox comboBox14;
		private System.Windows.Forms.ComboBox comboBox17;
		private System.Windows.Forms.ComboBox comboBox18;
		private System.Windows.Forms.ComboBox comboBox8;
		private System.Windows.Forms.ComboBox comboBox19;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit10;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit12;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit13;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit6;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit7;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit16;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit15;
		private LanvoNix.Presentation.UserPanelTrail pBottom;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserLabelUnderline usBottom;
		private LanvoNix.Presentation.UserButtonTrail ubCompare;
		private LanvoNix.Presentation.UserButtonTrail usApply;
		private LanvoNix.Presentation.UserButtonTrail usReset;
		private LanvoNix.Presentation.UserShape usTitle2;
		private LanvoNix.Presentation.UserShape usTitle1;
		private LanvoNix.Presentation.UserShape usTitle3;
		private LanvoNix.Presentation.UserShape usTitle4;
		private LanvoNix.Presentation.UserShape usTitle5;
	}
}
