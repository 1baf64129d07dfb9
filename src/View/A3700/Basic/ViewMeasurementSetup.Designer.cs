namespace LanvoNix.View.A3700.Basic
{
	partial class ViewMeasurementSetup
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
			this.comboBox19 = new System.Windows.Forms.ComboBox();
			this.comboBox20 = new System.Windows.Forms.ComboBox();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox21 = new System.Windows.Forms.ComboBox();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.userTextBox11 = new LanvoNix.Presentation.UserTextBox();
			this.userTextBoxSplit17 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit15 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape15 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBoxSplit16 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape16 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBoxSplit18 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape18 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape17 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape14 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape21 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape19 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape20 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape13 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape12 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape8 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape11 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape10 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape9 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape7 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userTextBoxSplit6 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit4 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit8 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit5 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit9 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit3 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userTextBoxSplit2 = new LanvoNix.Presentation.UserTextBoxSplit();
			this.userShape6 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape5 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
			this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.userShape22 = new LanvoNix.Presentation.UserLabelUnderline();
			this.comboBox22 = new System.Windows.Forms.ComboBox();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
			this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
			this.usApply = new LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBox19
			// 
			this.comboBox19.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox19.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox19.FormattingEnabled = true;
			this.comboBox19.ItemHeight = 17;
			this.comboBox19.Location = new System.Drawing.Point(145, 480);
			this.comboBox19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new System.Drawing.Size(112, 23);
			this.comboBox19.TabIndex = 41;
			// 
			// comboBox20
			// 
			this.comboBox20.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox20.FormattingEnabled = true;
			this.comboBox20.ItemHeight = 17;
			this.comboBox20.Location = new System.Drawing.Point(145, 505);
			this.comboBox20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox20.Name = "comboBox20";
			this.comboBox20.Size = new System.Drawing.Size(112, 23);
			this.comboBox20.TabIndex = 43;
			// 
			// comboBox13
			// 
			this.comboBox13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox13.FormattingEnabled = true;
			this.comboBox13.ItemHeight = 17;
			this.comboBox13.Location = new System.Drawing.Point(145, 330);
			this.comboBox13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(112, 23);
			this.comboBox13.TabIndex = 29;
			// 
			// comboBox12
			// 
			this.comboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox12.FormattingEnabled = true;
			this.comboBox12.ItemHeight = 17;
			this.comboBox12.Location = new System.Drawing.Point(145, 305);
			this.comboBox12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(112, 23);
			this.comboBox12.TabIndex = 27;
			// 
			// comboBox7
			// 
			this.comboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.ItemHeight = 17;
			this.comboBox7.Location = new System.Drawing.Point(145, 180);
			this.comboBox7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(112, 23);
			this.comboBox7.TabIndex = 17;
			// 
			// comboBox1
			// 
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.ItemHeight = 17;
			this.comboBox1.Location = new System.Drawing.Point(145, 30);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(112, 23);
			this.comboBox1.TabIndex = 5;
			// 
			// comboBox21
			// 
			this.comboBox21.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox21.FormattingEnabled = true;
			this.comboBox21.ItemHeight = 17;
			this.comboBox21.Location = new System.Drawing.Point(145, 530);
			this.comboBox21.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox21.Name = "comboBox21";
			this.comboBox21.Size = new System.Drawing.Size(112, 23);
			this.comboBox21.TabIndex = 45;
			// 
			// comboBox14
			// 
			this.comboBox14.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox14.FormattingEnabled = true;
			this.comboBox14.ItemHeight = 17;
			this.comboBox14.Location = new System.Drawing.Point(145, 355);
			this.comboBox14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(112, 23);
			this.comboBox14.TabIndex = 31;
			// 
			// comboBox10
			// 
			this.comboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox10.FormattingEnabled = true;
			this.comboBox10.ItemHeight = 17;
			this.comboBox10.Location = new System.Drawing.Point(145, 255);
			this.comboBox10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(112, 23);
			this.comboBox10.TabIndex = 23;
			// 
			// userTextBox11
			// 
			this.userTextBox11.BackColor = System.Drawing.SystemColors.Window;
			this.userTextBox11.DefaultText = "";
			this.userTextBox11.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.userTextBox11.Location = new System.Drawing.Point(145, 280);
			this.userTextBox11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBox11.Name = "userTextBox11";
			this.userTextBox11.ReadOnly = false;
			this.userTextBox11.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
			this.userTextBox11.Size = new System.Drawing.Size(112, 23);
			this.userTextBox11.TabIndex = 25;
			// 
			// userTextBoxSplit17
			// 
			this.userTextBoxSplit17.DefaultText = "";
			this.userTextBoxSplit17.Description = "[V]";
			this.userTextBoxSplit17.Location = new System.Drawing.Point(145, 430);
			this.userTextBoxSplit17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit17.Name = "userTextBoxSplit17";
			this.userTextBoxSplit17.ReadOnly = false;
			this.userTextBoxSplit17.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit17.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit17.TabIndex = 37;
			// 
			// userTextBoxSplit15
			// 
			this.userTextBoxSplit15.DefaultText = "";
			this.userTextBoxSplit15.Description = "[A]";
			this.userTextBoxSplit15.Location = new System.Drawing.Point(145, 380);
			this.userTextBoxSplit15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit15.Name = "userTextBoxSplit15";
			this.userTextBoxSplit15.ReadOnly = false;
			this.userTextBoxSplit15.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit15.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit15.TabIndex = 33;
			// 
			// userShape15
			// 
			this.userShape15.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape15.AllowNarrowSetWidth = true;
			this.userShape15.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape15.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape15.Location = new System.Drawing.Point(13, 380);
			this.userShape15.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape15.MaximumRatio = 0.9F;
			this.userShape15.Name = "userShape15";
			this.userShape15.Offset = new System.Drawing.Point(1, 0);
			this.userShape15.Size = new System.Drawing.Size(126, 23);
			this.userShape15.TabIndex = 32;
			this.userShape15.Text = "TDD Nominal Current";
			// 
			// userTextBoxSplit16
			// 
			this.userTextBoxSplit16.DefaultText = "";
			this.userTextBoxSplit16.Description = "[mA]";
			this.userTextBoxSplit16.Location = new System.Drawing.Point(145, 405);
			this.userTextBoxSplit16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit16.Name = "userTextBoxSplit16";
			this.userTextBoxSplit16.ReadOnly = false;
			this.userTextBoxSplit16.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit16.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit16.TabIndex = 35;
			// 
			// userShape16
			// 
			this.userShape16.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape16.AllowNarrowSetWidth = true;
			this.userShape16.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape16.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape16.Location = new System.Drawing.Point(13, 405);
			this.userShape16.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape16.MaximumRatio = 0.9F;
			this.userShape16.Name = "userShape16";
			this.userShape16.Offset = new System.Drawing.Point(1, 0);
			this.userShape16.Size = new System.Drawing.Size(126, 23);
			this.userShape16.TabIndex = 34;
			this.userShape16.Text = "Min. Measured Current";
			// 
			// userTextBoxSplit18
			// 
			this.userTextBoxSplit18.DefaultText = "";
			this.userTextBoxSplit18.Description = "[A]";
			this.userTextBoxSplit18.Location = new System.Drawing.Point(145, 455);
			this.userTextBoxSplit18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit18.Name = "userTextBoxSplit18";
			this.userTextBoxSplit18.ReadOnly = false;
			this.userTextBoxSplit18.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit18.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit18.TabIndex = 39;
			// 
			// userShape18
			// 
			this.userShape18.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape18.AllowNarrowSetWidth = true;
			this.userShape18.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape18.Location = new System.Drawing.Point(13, 455);
			this.userShape18.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape18.MaximumRatio = 0.9F;
			this.userShape18.Name = "userShape18";
			this.userShape18.Offset = new System.Drawing.Point(1, 0);
			this.userShape18.Size = new System.Drawing.Size(126, 23);
			this.userShape18.TabIndex = 38;
			this.userShape18.Text = "Reference Current";
			// 
			// userShape17
			// 
			this.userShape17.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape17.AllowNarrowSetWidth = true;
			this.userShape17.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape17.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape17.Location = new System.Drawing.Point(13, 430);
			this.userShape17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape17.MaximumRatio = 0.9F;
			this.userShape17.Name = "userShape17";
			this.userShape17.Offset = new System.Drawing.Point(1, 0);
			this.userShape17.Size = new System.Drawing.Size(126, 23);
			this.userShape17.TabIndex = 36;
			this.userShape17.Text = "Reference Voltage";
			// 
			// userShape14
			// 
			this.userShape14.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape14.AllowNarrowSetWidth = true;
			this.userShape14.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape14.Location = new System.Drawing.Point(13, 355);
			this.userShape14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape14.MaximumRatio = 0.9F;
			this.userShape14.Name = "userShape14";
			this.userShape14.Offset = new System.Drawing.Point(1, 0);
			this.userShape14.Size = new System.Drawing.Size(126, 23);
			this.userShape14.TabIndex = 30;
			this.userShape14.Text = "TDD Reference Mode";
			// 
			// userShape21
			// 
			this.userShape21.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape21.AllowNarrowSetWidth = true;
			this.userShape21.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape21.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape21.Location = new System.Drawing.Point(13, 530);
			this.userShape21.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape21.MaximumRatio = 0.9F;
			this.userShape21.Name = "userShape21";
			this.userShape21.Offset = new System.Drawing.Point(1, 0);
			this.userShape21.Size = new System.Drawing.Size(126, 23);
			this.userShape21.TabIndex = 44;
			this.userShape21.Text = "Reactive Power Sign";
			// 
			// userShape19
			// 
			this.userShape19.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape19.AllowNarrowSetWidth = true;
			this.userShape19.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape19.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape19.Location = new System.Drawing.Point(13, 480);
			this.userShape19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape19.MaximumRatio = 0.9F;
			this.userShape19.Name = "userShape19";
			this.userShape19.Offset = new System.Drawing.Point(1, 0);
			this.userShape19.Size = new System.Drawing.Size(126, 23);
			this.userShape19.TabIndex = 40;
			this.userShape19.Text = "PF Sign";
			// 
			// userShape20
			// 
			this.userShape20.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape20.AllowNarrowSetWidth = true;
			this.userShape20.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape20.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape20.Location = new System.Drawing.Point(13, 505);
			this.userShape20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape20.MaximumRatio = 0.9F;
			this.userShape20.Name = "userShape20";
			this.userShape20.Offset = new System.Drawing.Point(1, 0);
			this.userShape20.Size = new System.Drawing.Size(126, 23);
			this.userShape20.TabIndex = 42;
			this.userShape20.Text = "PF @ No-Load";
			// 
			// userShape13
			// 
			this.userShape13.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape13.AllowNarrowSetWidth = true;
			this.userShape13.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape13.Location = new System.Drawing.Point(13, 330);
			this.userShape13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape13.MaximumRatio = 0.9F;
			this.userShape13.Name = "userShape13";
			this.userShape13.Offset = new System.Drawing.Point(1, 0);
			this.userShape13.Size = new System.Drawing.Size(126, 23);
			this.userShape13.TabIndex = 28;
			this.userShape13.Text = "Total Power Calc.";
			// 
			// userShape12
			// 
			this.userShape12.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape12.AllowNarrowSetWidth = true;
			this.userShape12.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape12.Location = new System.Drawing.Point(13, 305);
			this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape12.MaximumRatio = 0.9F;
			this.userShape12.Name = "userShape12";
			this.userShape12.Offset = new System.Drawing.Point(1, 0);
			this.userShape12.Size = new System.Drawing.Size(126, 23);
			this.userShape12.TabIndex = 26;
			this.userShape12.Text = "Phase Power Calc.";
			// 
			// userShape8
			// 
			this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape8.AllowNarrowSetWidth = true;
			this.userShape8.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape8.Location = new System.Drawing.Point(13, 205);
			this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape8.MaximumRatio = 0.9F;
			this.userShape8.Name = "userShape8";
			this.userShape8.Offset = new System.Drawing.Point(1, 0);
			this.userShape8.Size = new System.Drawing.Size(126, 23);
			this.userShape8.TabIndex = 18;
			this.userShape8.Text = "Number of Sub-demand";
			// 
			// userShape11
			// 
			this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape11.AllowNarrowSetWidth = true;
			this.userShape11.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape11.Location = new System.Drawing.Point(13, 280);
			this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape11.MaximumRatio = 0.9F;
			this.userShape11.Name = "userShape11";
			this.userShape11.Offset = new System.Drawing.Point(1, 0);
			this.userShape11.Size = new System.Drawing.Size(126, 23);
			this.userShape11.TabIndex = 24;
			this.userShape11.Text = "Demand Pred. Response";
			// 
			// userShape10
			// 
			this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape10.AllowNarrowSetWidth = true;
			this.userShape10.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape10.Location = new System.Drawing.Point(13, 255);
			this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape10.MaximumRatio = 0.9F;
			this.userShape10.Name = "userShape10";
			this.userShape10.Offset = new System.Drawing.Point(1, 0);
			this.userShape10.Size = new System.Drawing.Size(126, 23);
			this.userShape10.TabIndex = 22;
			this.userShape10.Text = "Demand Update Mode";
			// 
			// userShape9
			// 
			this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape9.AllowNarrowSetWidth = true;
			this.userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape9.Location = new System.Drawing.Point(13, 230);
			this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape9.MaximumRatio = 0.9F;
			this.userShape9.Name = "userShape9";
			this.userShape9.Offset = new System.Drawing.Point(1, 0);
			this.userShape9.Size = new System.Drawing.Size(126, 23);
			this.userShape9.TabIndex = 20;
			this.userShape9.Text = "Sub-demand Interval";
			// 
			// userShape7
			// 
			this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape7.AllowNarrowSetWidth = true;
			this.userShape7.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape7.Location = new System.Drawing.Point(13, 180);
			this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape7.MaximumRatio = 0.9F;
			this.userShape7.Name = "userShape7";
			this.userShape7.Offset = new System.Drawing.Point(1, 0);
			this.userShape7.Size = new System.Drawing.Size(126, 23);
			this.userShape7.TabIndex = 16;
			this.userShape7.Text = "Demand Power Source";
			// 
			// userTextBoxSplit6
			// 
			this.userTextBoxSplit6.DefaultText = "";
			this.userTextBoxSplit6.Description = "[A]";
			this.userTextBoxSplit6.Location = new System.Drawing.Point(145, 155);
			this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit6.Name = "userTextBoxSplit6";
			this.userTextBoxSplit6.ReadOnly = false;
			this.userTextBoxSplit6.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit6.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit6.TabIndex = 15;
			// 
			// userTextBoxSplit4
			// 
			this.userTextBoxSplit4.DefaultText = "";
			this.userTextBoxSplit4.Description = "[V]";
			this.userTextBoxSplit4.Location = new System.Drawing.Point(145, 105);
			this.userTextBoxSplit4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit4.Name = "userTextBoxSplit4";
			this.userTextBoxSplit4.ReadOnly = false;
			this.userTextBoxSplit4.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit4.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit4.TabIndex = 11;
			// 
			// userTextBoxSplit8
			// 
			this.userTextBoxSplit8.DefaultText = "";
			this.userTextBoxSplit8.Description = "[EA]";
			this.userTextBoxSplit8.Location = new System.Drawing.Point(145, 205);
			this.userTextBoxSplit8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit8.Name = "userTextBoxSplit8";
			this.userTextBoxSplit8.ReadOnly = false;
			this.userTextBoxSplit8.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit8.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit8.TabIndex = 19;
			// 
			// userTextBoxSplit5
			// 
			this.userTextBoxSplit5.DefaultText = "";
			this.userTextBoxSplit5.Description = "[A]";
			this.userTextBoxSplit5.Location = new System.Drawing.Point(145, 130);
			this.userTextBoxSplit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit5.Name = "userTextBoxSplit5";
			this.userTextBoxSplit5.ReadOnly = false;
			this.userTextBoxSplit5.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit5.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit5.TabIndex = 13;
			// 
			// userTextBoxSplit9
			// 
			this.userTextBoxSplit9.DefaultText = "";
			this.userTextBoxSplit9.Description = "[min]";
			this.userTextBoxSplit9.Location = new System.Drawing.Point(145, 230);
			this.userTextBoxSplit9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit9.Name = "userTextBoxSplit9";
			this.userTextBoxSplit9.ReadOnly = false;
			this.userTextBoxSplit9.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit9.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit9.TabIndex = 21;
			// 
			// userTextBoxSplit3
			// 
			this.userTextBoxSplit3.DefaultText = "";
			this.userTextBoxSplit3.Description = "[V]";
			this.userTextBoxSplit3.Location = new System.Drawing.Point(145, 80);
			this.userTextBoxSplit3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit3.Name = "userTextBoxSplit3";
			this.userTextBoxSplit3.ReadOnly = false;
			this.userTextBoxSplit3.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit3.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit3.TabIndex = 9;
			// 
			// userTextBoxSplit2
			// 
			this.userTextBoxSplit2.DefaultText = "";
			this.userTextBoxSplit2.Description = "[V]";
			this.userTextBoxSplit2.Location = new System.Drawing.Point(145, 55);
			this.userTextBoxSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userTextBoxSplit2.Name = "userTextBoxSplit2";
			this.userTextBoxSplit2.ReadOnly = false;
			this.userTextBoxSplit2.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
			this.userTextBoxSplit2.Size = new System.Drawing.Size(112, 23);
			this.userTextBoxSplit2.TabIndex = 7;
			// 
			// userShape6
			// 
			this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape6.AllowNarrowSetWidth = true;
			this.userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape6.Location = new System.Drawing.Point(13, 155);
			this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape6.MaximumRatio = 0.9F;
			this.userShape6.Name = "userShape6";
			this.userShape6.Offset = new System.Drawing.Point(1, 0);
			this.userShape6.Size = new System.Drawing.Size(126, 23);
			this.userShape6.TabIndex = 14;
			this.userShape6.Text = "CT Secondary Current";
			// 
			// userShape5
			// 
			this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape5.AllowNarrowSetWidth = true;
			this.userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape5.Location = new System.Drawing.Point(13, 130);
			this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape5.MaximumRatio = 0.9F;
			this.userShape5.Name = "userShape5";
			this.userShape5.Offset = new System.Drawing.Point(1, 0);
			this.userShape5.Size = new System.Drawing.Size(126, 23);
			this.userShape5.TabIndex = 12;
			this.userShape5.Text = "CT Primary Current";
			// 
			// userShape4
			// 
			this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape4.AllowNarrowSetWidth = true;
			this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape4.Location = new System.Drawing.Point(13, 105);
			this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape4.MaximumRatio = 0.9F;
			this.userShape4.Name = "userShape4";
			this.userShape4.Offset = new System.Drawing.Point(1, 0);
			this.userShape4.Size = new System.Drawing.Size(126, 23);
			this.userShape4.TabIndex = 10;
			this.userShape4.Text = "PT Secondary Voltage";
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape3.Location = new System.Drawing.Point(13, 80);
			this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape3.MaximumRatio = 0.9F;
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Size = new System.Drawing.Size(126, 23);
			this.userShape3.TabIndex = 8;
			this.userShape3.Text = "PT Primary Voltage";
			// 
			// userShape2
			// 
			this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape2.AllowNarrowSetWidth = true;
			this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape2.Location = new System.Drawing.Point(13, 55);
			this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape2.MaximumRatio = 0.9F;
			this.userShape2.Name = "userShape2";
			this.userShape2.Offset = new System.Drawing.Point(1, 0);
			this.userShape2.Size = new System.Drawing.Size(126, 23);
			this.userShape2.TabIndex = 6;
			this.userShape2.Text = "Min. Measured Voltage";
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape1.Location = new System.Drawing.Point(13, 30);
			this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape1.MaximumRatio = 0.9F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Offset = new System.Drawing.Point(1, 0);
			this.userShape1.Size = new System.Drawing.Size(126, 23);
			this.userShape1.TabIndex = 4;
			this.userShape1.Text = "Wiring Mode";
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usRight.Location = new System.Drawing.Point(260, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 562);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 562);
			this.usLeft.TabIndex = 2;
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
			this.usTop.Text = "Measurement Setup";
			// 
			// userShape22
			// 
			this.userShape22.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape22.AllowNarrowSetWidth = true;
			this.userShape22.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userShape22.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.userShape22.Location = new System.Drawing.Point(13, 555);
			this.userShape22.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.userShape22.MaximumRatio = 0.9F;
			this.userShape22.Name = "userShape22";
			this.userShape22.Offset = new System.Drawing.Point(1, 0);
			this.userShape22.Size = new System.Drawing.Size(126, 23);
			this.userShape22.TabIndex = 46;
			this.userShape22.Text = "Rotating Sequence";
			// 
			// comboBox22
			// 
			this.comboBox22.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox22.FormattingEnabled = true;
			this.comboBox22.ItemHeight = 17;
			this.comboBox22.Location = new System.Drawing.Point(145, 555);
			this.comboBox22.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.comboBox22.Name = "comboBox22";
			this.comboBox22.Size = new System.Drawing.Size(112, 23);
			this.comboBox22.TabIndex = 47;
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 586);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(270, 48);
			this.pBottom.TabIndex = 48;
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
			this.usBottom.Size = new System.Drawing.Size(246, 15);
			this.usBottom.TabIndex = 4;
			// 
			// ubCompare
			// 
			this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
			this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usApply.Image = null;
			this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usApply.Location = new System.Drawing.Point(121, 7);
			this.usApply.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
			this.usApply.Name = "usApply";
			this.usApply.Size = new System.Drawing.Size(65, 22);
			this.usApply.TabIndex = 3;
			this.usApply.Text = "Apply";
			this.usApply.UseMnemonic = false;
			this.usApply.Click += new System.EventHandler(this.usApply_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(192, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 2;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new System.EventHandler(this.usReset_Click);
			// 
			// ViewMeasurementSetup
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userShape22);
			this.Controls.Add(this.comboBox22);
			this.Controls.Add(this.comboBox10);
			this.Controls.Add(this.userTextBox11);
			this.Controls.Add(this.userTextBoxSplit17);
			this.Controls.Add(this.userTextBoxSplit15);
			this.Controls.Add(this.userShape15);
			this.Controls.Add(this.userTextBoxSplit16);
			this.Controls.Add(this.userShape16);
			this.Controls.Add(this.userTextBoxSplit18);
			this.Controls.Add(this.userShape18);
			this.Controls.Add(this.userShape17);
			this.Controls.Add(this.userShape14);
			this.Controls.Add(this.userShape21);
			this.Controls.Add(this.userShape19);
			this.Controls.Add(this.userShape20);
			this.Controls.Add(this.userShape13);
			this.Controls.Add(this.userShape12);
			this.Controls.Add(this.userShape8);
			this.Controls.Add(this.userShape11);
			this.Controls.Add(this.userShape10);
			this.Controls.Add(this.userShape9);
			this.Controls.Add(this.comboBox14);
			this.Controls.Add(this.comboBox21);
			this.Controls.Add(this.userShape7);
			this.Controls.Add(this.comboBox19);
			this.Controls.Add(this.comboBox20);
			this.Controls.Add(this.userTextBoxSplit6);
			this.Controls.Add(this.userTextBoxSplit4);
			this.Controls.Add(this.userTextBoxSplit8);
			this.Controls.Add(this.userTextBoxSplit5);
			this.Controls.Add(this.userTextBoxSplit9);
			this.Controls.Add(this.userTextBoxSplit3);
			this.Controls.Add(this.userTextBoxSplit2);
			this.Controls.Add(this.comboBox13);
			this.Controls.Add(this.comboBox12);
			this.Controls.Add(this.comboBox7);
			this.Controls.Add(this.userShape6);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.userShape5);
			this.Controls.Add(this.userShape4);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.userShape2);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ViewMeasurementSetup";
			this.Size = new System.Drawing.Size(270, 634);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserLabelUnderline userShape19;
		private LanvoNix.Presentation.UserLabelUnderline userShape20;
		private LanvoNix.Presentation.UserLabelUnderline userShape13;
		private LanvoNix.Presentation.UserLabelUnderline userShape12;
		private LanvoNix.Presentation.UserLabelUnderline userShape8;
		private LanvoNix.Presentation.UserLabelUnderline userShape9;
		private LanvoNix.Presentation.UserLabelUnderline userShape7;
		private LanvoNix.Presentation.UserLabelUnderline userShape4;
		private LanvoNix.Presentation.UserLabelUnderline userShape3;
		private LanvoNix.Presentation.UserLabelUnderline userShape2;
		private LanvoNix.Presentation.UserLabelUnderline userShape1;
		private LanvoNix.Presentation.UserLabelUnderline userShape5;
		private LanvoNix.Presentation.UserLabelUnderline userShape6;
		private LanvoNix.Presentation.UserLabelUnderline userShape18;
		private LanvoNix.Presentation.UserLabelUnderline userShape17;
		private LanvoNix.Presentation.UserLabelUnderline userShape21;
		private LanvoNix.Presentation.UserLabelUnderline userShape14;
		private LanvoNix.Presentation.UserLabelUnderline userShape15;
		private LanvoNix.Presentation.UserLabelUnderline userShape10;
		private LanvoNix.Presentation.UserLabelUnderline userShape11;
		private LanvoNix.Presentation.UserLabelUnderline userShape16;
		private LanvoNix.Presentation.UserLabelUnderline userShape22;
		private System.Windows.Forms.ComboBox comboBox19;
		private System.Windows.Forms.ComboBox comboBox20;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit4;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit8;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit9;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit3;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit2;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.ComboBox comboBox1;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit5;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit6;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit17;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit18;
		private System.Windows.Forms.ComboBox comboBox21;
		private LanvoNix.Presentation.UserTextBox userTextBox11;
		private System.Windows.Forms.ComboBox comboBox14;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit15;
		private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit16;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.ComboBox comboBox22;
		private LanvoNix.Presentation.UserPanelTrail pBottom;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserLabelUnderline usBottom;
		private LanvoNix.Presentation.UserButtonTrail ubCompare;
		private LanvoNix.Presentation.UserButtonTrail usApply;
		private LanvoNix.Presentation.UserButtonTrail usReset;
	}
}
