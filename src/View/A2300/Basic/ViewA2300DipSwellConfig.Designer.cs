namespace LanvoNix.View.A2300.Basic {
    partial class ViewA2300DipSwellConfig {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.userShape5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.utbRefVoltageMode = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape9 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape8 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape18 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userTextBoxSplit7 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit5 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.utbRefVoltageValue = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit4 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit6 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape77 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape7 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape66 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape6 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape55 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape44 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape33 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userTextBoxSplit77 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit66 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit55 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit44 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ItemHeight = 17;
            this.comboBox1.Location = new System.Drawing.Point(137, 30);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(120, 23);
            this.comboBox1.TabIndex = 5;
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ItemHeight = 17;
            this.comboBox2.Location = new System.Drawing.Point(137, 55);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(120, 23);
            this.comboBox2.TabIndex = 7;
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape5.Location = new System.Drawing.Point(13, 155);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.MaximumRatio = 0.9F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Size = new System.Drawing.Size(118, 23);
            this.userShape5.TabIndex = 16;
            this.userShape5.Text = "Dip End Voltage Ratio";
            // 
            // utbRefVoltageMode
            // 
            this.utbRefVoltageMode.BackColor = System.Drawing.SystemColors.Window;
            this.utbRefVoltageMode.DefaultText = "";
            this.utbRefVoltageMode.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbRefVoltageMode.ForeColor = System.Drawing.SystemColors.GrayText;
            this.utbRefVoltageMode.Location = new System.Drawing.Point(222, 80);
            this.utbRefVoltageMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbRefVoltageMode.Name = "utbRefVoltageMode";
            this.utbRefVoltageMode.ReadOnly = true;
            this.utbRefVoltageMode.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbRefVoltageMode.Size = new System.Drawing.Size(35, 23);
            this.utbRefVoltageMode.TabIndex = 10;
            this.utbRefVoltageMode.Text = "LN";
            this.utbRefVoltageMode.Enter += new System.EventHandler(this.Utb_Enter);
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
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 287);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 287);
            this.usLeft.TabIndex = 2;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape9.Location = new System.Drawing.Point(13, 282);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.userShape9.MaximumRatio = 0.9F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Size = new System.Drawing.Size(15, 23);
            this.userShape9.TabIndex = 28;
            this.userShape9.Text = "—";
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape8.Location = new System.Drawing.Point(13, 232);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.userShape8.MaximumRatio = 0.9F;
            this.userShape8.Name = "userShape8";
            this.userShape8.Size = new System.Drawing.Size(15, 23);
            this.userShape8.TabIndex = 23;
            this.userShape8.Text = "—";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape3.Location = new System.Drawing.Point(13, 182);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Size = new System.Drawing.Size(15, 23);
            this.userShape3.TabIndex = 18;
            this.userShape3.Text = "—";
            // 
            // userShape18
            // 
            this.userShape18.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape18.Location = new System.Drawing.Point(13, 132);
            this.userShape18.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.userShape18.MaximumRatio = 0.9F;
            this.userShape18.Name = "userShape18";
            this.userShape18.Size = new System.Drawing.Size(15, 23);
            this.userShape18.TabIndex = 14;
            this.userShape18.Text = "—";
            // 
            // userTextBoxSplit7
            // 
            this.userTextBoxSplit7.DefaultText = "";
            this.userTextBoxSplit7.Description = "[%]";
            this.userTextBoxSplit7.Location = new System.Drawing.Point(137, 255);
            this.userTextBoxSplit7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit7.Name = "userTextBoxSplit7";
            this.userTextBoxSplit7.ReadOnly = false;
            this.userTextBoxSplit7.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit7.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit7.TabIndex = 27;
            // 
            // userTextBoxSplit5
            // 
            this.userTextBoxSplit5.DefaultText = "";
            this.userTextBoxSplit5.Description = "[%]";
            this.userTextBoxSplit5.Location = new System.Drawing.Point(137, 155);
            this.userTextBoxSplit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit5.Name = "userTextBoxSplit5";
            this.userTextBoxSplit5.ReadOnly = false;
            this.userTextBoxSplit5.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit5.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit5.TabIndex = 17;
            // 
            // utbRefVoltageValue
            // 
            this.utbRefVoltageValue.DefaultText = "";
            this.utbRefVoltageValue.Description = "[V]";
            this.utbRefVoltageValue.ForeColor = System.Drawing.SystemColors.GrayText;
            this.utbRefVoltageValue.Location = new System.Drawing.Point(137, 80);
            this.utbRefVoltageValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbRefVoltageValue.Name = "utbRefVoltageValue";
            this.utbRefVoltageValue.ReadOnly = true;
            this.utbRefVoltageValue.SeparatorOffset = 22;
            this.utbRefVoltageValue.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.utbRefVoltageValue.Size = new System.Drawing.Size(86, 23);
            this.utbRefVoltageValue.TabIndex = 9;
            this.utbRefVoltageValue.Enter += new System.EventHandler(this.Utb_Enter);
            // 
            // userTextBoxSplit4
            // 
            this.userTextBoxSplit4.DefaultText = "";
            this.userTextBoxSplit4.Description = "[%]";
            this.userTextBoxSplit4.Location = new System.Drawing.Point(137, 105);
            this.userTextBoxSplit4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit4.Name = "userTextBoxSplit4";
            this.userTextBoxSplit4.ReadOnly = false;
            this.userTextBoxSplit4.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit4.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit4.TabIndex = 12;
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[%]";
            this.userTextBoxSplit6.Location = new System.Drawing.Point(137, 205);
            this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit6.TabIndex = 22;
            // 
            // userShape77
            // 
            this.userShape77.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape77.AllowNarrowSetWidth = true;
            this.userShape77.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape77.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape77.Location = new System.Drawing.Point(31, 280);
            this.userShape77.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape77.MaximumRatio = 0.9F;
            this.userShape77.Name = "userShape77";
            this.userShape77.Offset = new System.Drawing.Point(1, 0);
            this.userShape77.Size = new System.Drawing.Size(100, 23);
            this.userShape77.TabIndex = 29;
            this.userShape77.Text = "Swell End Voltage";
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape7.Location = new System.Drawing.Point(13, 255);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.MaximumRatio = 0.9F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Size = new System.Drawing.Size(123, 23);
            this.userShape7.TabIndex = 26;
            this.userShape7.Text = "Swell End Voltage Ratio";
            // 
            // userShape66
            // 
            this.userShape66.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape66.AllowNarrowSetWidth = true;
            this.userShape66.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape66.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape66.Location = new System.Drawing.Point(31, 230);
            this.userShape66.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape66.MaximumRatio = 0.9F;
            this.userShape66.Name = "userShape66";
            this.userShape66.Offset = new System.Drawing.Point(1, 0);
            this.userShape66.Size = new System.Drawing.Size(100, 23);
            this.userShape66.TabIndex = 24;
            this.userShape66.Text = "Swell Start Voltage";
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape6.Location = new System.Drawing.Point(13, 205);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.MaximumRatio = 0.9F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Size = new System.Drawing.Size(123, 23);
            this.userShape6.TabIndex = 21;
            this.userShape6.Text = "Swell Start Voltage Ratio";
            // 
            // userShape55
            // 
            this.userShape55.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape55.AllowNarrowSetWidth = true;
            this.userShape55.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape55.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape55.Location = new System.Drawing.Point(31, 180);
            this.userShape55.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape55.MaximumRatio = 0.9F;
            this.userShape55.Name = "userShape55";
            this.userShape55.Offset = new System.Drawing.Point(1, 0);
            this.userShape55.Size = new System.Drawing.Size(100, 23);
            this.userShape55.TabIndex = 19;
            this.userShape55.Text = "Dip End Voltage";
            // 
            // userShape44
            // 
            this.userShape44.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape44.AllowNarrowSetWidth = true;
            this.userShape44.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape44.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape44.Location = new System.Drawing.Point(31, 130);
            this.userShape44.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape44.MaximumRatio = 0.9F;
            this.userShape44.Name = "userShape44";
            this.userShape44.Offset = new System.Drawing.Point(1, 0);
            this.userShape44.Size = new System.Drawing.Size(100, 23);
            this.userShape44.TabIndex = 13;
            this.userShape44.Text = "Dip Start Voltage";
            // 
            // userShape33
            // 
            this.userShape33.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape33.AllowNarrowSetWidth = true;
            this.userShape33.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape33.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape33.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userShape33.Location = new System.Drawing.Point(13, 80);
            this.userShape33.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape33.MaximumRatio = 0.9F;
            this.userShape33.Name = "userShape33";
            this.userShape33.Offset = new System.Drawing.Point(1, 0);
            this.userShape33.Size = new System.Drawing.Size(118, 23);
            this.userShape33.TabIndex = 8;
            this.userShape33.Text = "Reference Voltage";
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
            this.userShape4.Size = new System.Drawing.Size(118, 23);
            this.userShape4.TabIndex = 11;
            this.userShape4.Text = "Dip Start Voltage Ratio";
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
            this.userShape2.Size = new System.Drawing.Size(118, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Swell Detection";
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
            this.userShape1.Size = new System.Drawing.Size(118, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "Dip Detection";
            // 
            // userTextBoxSplit77
            // 
            this.userTextBoxSplit77.DefaultText = "";
            this.userTextBoxSplit77.Description = "[V]";
            this.userTextBoxSplit77.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBoxSplit77.Location = new System.Drawing.Point(137, 280);
            this.userTextBoxSplit77.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit77.Name = "userTextBoxSplit77";
            this.userTextBoxSplit77.ReadOnly = true;
            this.userTextBoxSplit77.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit77.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit77.TabIndex = 30;
            // 
            // userTextBoxSplit66
            // 
            this.userTextBoxSplit66.DefaultText = "";
            this.userTextBoxSplit66.Description = "[V]";
            this.userTextBoxSplit66.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBoxSplit66.Location = new System.Drawing.Point(137, 230);
            this.userTextBoxSplit66.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit66.Name = "userTextBoxSplit66";
            this.userTextBoxSplit66.ReadOnly = true;
            this.userTextBoxSplit66.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit66.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit66.TabIndex = 25;
            // 
            // userTextBoxSplit55
            // 
            this.userTextBoxSplit55.DefaultText = "";
            this.userTextBoxSplit55.Description = "[V]";
            this.userTextBoxSplit55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBoxSplit55.Location = new System.Drawing.Point(137, 180);
            this.userTextBoxSplit55.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit55.Name = "userTextBoxSplit55";
            this.userTextBoxSplit55.ReadOnly = true;
            this.userTextBoxSplit55.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit55.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit55.TabIndex = 20;
            // 
            // userTextBoxSplit44
            // 
            this.userTextBoxSplit44.DefaultText = "";
            this.userTextBoxSplit44.Description = "[V]";
            this.userTextBoxSplit44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userTextBoxSplit44.Location = new System.Drawing.Point(137, 130);
            this.userTextBoxSplit44.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit44.Name = "userTextBoxSplit44";
            this.userTextBoxSplit44.ReadOnly = true;
            this.userTextBoxSplit44.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit44.Size = new System.Drawing.Size(120, 23);
            this.userTextBoxSplit44.TabIndex = 15;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 311);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 31;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(121, 7);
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
            this.userLoading.Location = new System.Drawing.Point(93, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(13, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(25, 22);
            this.ubCompare.TabIndex = 3;
            this.ubCompare.Text = "...";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(192, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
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
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Dip/Swell Setup";
            // 
            // ViewA2300DipSwellConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.utbRefVoltageMode);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape18);
            this.Controls.Add(this.userTextBoxSplit7);
            this.Controls.Add(this.userTextBoxSplit5);
            this.Controls.Add(this.utbRefVoltageValue);
            this.Controls.Add(this.userTextBoxSplit4);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.userShape77);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.userShape66);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape55);
            this.Controls.Add(this.userShape44);
            this.Controls.Add(this.userShape33);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userTextBoxSplit77);
            this.Controls.Add(this.userTextBoxSplit66);
            this.Controls.Add(this.userTextBoxSplit55);
            this.Controls.Add(this.userTextBoxSplit44);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DipSwellConfig";
            this.Size = new System.Drawing.Size(270, 359);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserLabelUnderline userShape1;
        private LanvoNix.Presentation.UserLabelUnderline userShape2;
        private LanvoNix.Presentation.UserLabelUnderline userShape4;
        private LanvoNix.Presentation.UserLabelUnderline userShape5;
        private LanvoNix.Presentation.UserLabelUnderline userShape6;
        private LanvoNix.Presentation.UserLabelUnderline userShape7;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit6;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit5;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit7;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit44;
        private LanvoNix.Presentation.UserLabelUnderline userShape44;
        private LanvoNix.Presentation.UserLabelUnderline userShape55;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit55;
        private LanvoNix.Presentation.UserLabelUnderline userShape66;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit66;
        private LanvoNix.Presentation.UserLabelUnderline userShape77;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit77;
        private LanvoNix.Presentation.UserLabelUnderline userShape33;
        private LanvoNix.Presentation.UserTextBoxSplit utbRefVoltageValue;
        private LanvoNix.Presentation.UserLabelUnderline userShape18;
        private LanvoNix.Presentation.UserLabelUnderline userShape3;
        private LanvoNix.Presentation.UserLabelUnderline userShape8;
        private LanvoNix.Presentation.UserLabelUnderline userShape9;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit4;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserTextBox utbRefVoltageMode;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserMenuTitle usTop;
    }
}
