namespace LanvoNix.View.A2300.Basic
{
    partial class ViewA2300UIConfig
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
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.userShape12 = new LanvoNix.Presentation.UserShape();
            this.userShape20 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.userTextBoxSplit11 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape8 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userTextBoxSplit10 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape11 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userTextBoxSplit9 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape10 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userTextBoxSplit8 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape9 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userTextBoxSplit7 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape7 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userTextBoxSplit6 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit5 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit2 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userTextBoxSplit1 = new LanvoNix.Presentation.UserTextBoxSplit();
            this.userShape6 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape4 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape3 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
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
            // comboBox3
            // 
            this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ItemHeight = 17;
            this.comboBox3.Location = new System.Drawing.Point(142, 80);
            this.comboBox3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(115, 23);
            this.comboBox3.TabIndex = 9;
            // 
            // comboBox4
            // 
            this.comboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ItemHeight = 17;
            this.comboBox4.Location = new System.Drawing.Point(142, 105);
            this.comboBox4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(115, 23);
            this.comboBox4.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(18, 305);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(239, 20);
            this.label1.TabIndex = 26;
            this.label1.Text = "1) If the value is 10000, that means infinite.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // userShape12
            // 
            this.userShape12.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape12.AllowNarrowSetWidth = true;
            this.userShape12.CustomObject = null;
            this.userShape12.DefaultText = "";
            this.userShape12.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape12.ForeColor = System.Drawing.Color.DarkRed;
            this.userShape12.Location = new System.Drawing.Point(56, 140);
            this.userShape12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape12.Name = "userShape12";
            this.userShape12.Offset = new System.Drawing.Point(1, 0);
            this.userShape12.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape12.Size = new System.Drawing.Size(11, 11);
            this.userShape12.TabIndex = 27;
            this.userShape12.Text = "1)";
            // 
            // userShape20
            // 
            this.userShape20.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape20.AllowNarrowSetWidth = true;
            this.userShape20.CustomObject = null;
            this.userShape20.DefaultText = "";
            this.userShape20.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape20.ForeColor = System.Drawing.Color.DarkRed;
            this.userShape20.Location = new System.Drawing.Point(108, 159);
            this.userShape20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape20.Name = "userShape20";
            this.userShape20.Offset = new System.Drawing.Point(1, 0);
            this.userShape20.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape20.Size = new System.Drawing.Size(11, 10);
            this.userShape20.TabIndex = 28;
            this.userShape20.Text = "1)";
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
            // userTextBoxSplit11
            // 
            this.userTextBoxSplit11.DefaultText = "";
            this.userTextBoxSplit11.Description = "[sec]";
            this.userTextBoxSplit11.Location = new System.Drawing.Point(142, 280);
            this.userTextBoxSplit11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit11.Name = "userTextBoxSplit11";
            this.userTextBoxSplit11.ReadOnly = false;
            this.userTextBoxSplit11.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit11.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit11.TabIndex = 25;
            // 
            // userShape8
            // 
            this.userShape8.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape8.AllowNarrowSetWidth = true;
            this.userShape8.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape8.Location = new System.Drawing.Point(13, 205);
            this.userShape8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape8.MaximumRatio = 0.9F;
            this.userShape8.Name = "userShape8";
            this.userShape8.Offset = new System.Drawing.Point(1, 0);
            this.userShape8.Size = new System.Drawing.Size(123, 23);
            this.userShape8.TabIndex = 18;
            this.userShape8.Text = "Backlight Duty Middle";
            // 
            // userTextBoxSplit10
            // 
            this.userTextBoxSplit10.DefaultText = "";
            this.userTextBoxSplit10.Description = "[sec]";
            this.userTextBoxSplit10.Location = new System.Drawing.Point(142, 255);
            this.userTextBoxSplit10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit10.Name = "userTextBoxSplit10";
            this.userTextBoxSplit10.ReadOnly = false;
            this.userTextBoxSplit10.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit10.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit10.TabIndex = 23;
            // 
            // userShape11
            // 
            this.userShape11.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape11.AllowNarrowSetWidth = true;
            this.userShape11.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape11.Location = new System.Drawing.Point(13, 280);
            this.userShape11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape11.MaximumRatio = 0.9F;
            this.userShape11.Name = "userShape11";
            this.userShape11.Offset = new System.Drawing.Point(1, 0);
            this.userShape11.Size = new System.Drawing.Size(123, 23);
            this.userShape11.TabIndex = 24;
            this.userShape11.Text = "Event Backlight On Time";
            // 
            // userTextBoxSplit9
            // 
            this.userTextBoxSplit9.DefaultText = "";
            this.userTextBoxSplit9.Description = "[%]";
            this.userTextBoxSplit9.Location = new System.Drawing.Point(142, 230);
            this.userTextBoxSplit9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit9.Name = "userTextBoxSplit9";
            this.userTextBoxSplit9.ReadOnly = false;
            this.userTextBoxSplit9.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit9.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit9.TabIndex = 21;
            // 
            // userShape10
            // 
            this.userShape10.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape10.AllowNarrowSetWidth = true;
            this.userShape10.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape10.Location = new System.Drawing.Point(13, 255);
            this.userShape10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape10.MaximumRatio = 0.9F;
            this.userShape10.Name = "userShape10";
            this.userShape10.Offset = new System.Drawing.Point(1, 0);
            this.userShape10.Size = new System.Drawing.Size(123, 23);
            this.userShape10.TabIndex = 22;
            this.userShape10.Text = "Event Backlight Period";
            // 
            // userTextBoxSplit8
            // 
            this.userTextBoxSplit8.DefaultText = "";
            this.userTextBoxSplit8.Description = "[%]";
            this.userTextBoxSplit8.Location = new System.Drawing.Point(142, 205);
            this.userTextBoxSplit8.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit8.Name = "userTextBoxSplit8";
            this.userTextBoxSplit8.ReadOnly = false;
            this.userTextBoxSplit8.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit8.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit8.TabIndex = 19;
            // 
            // userShape9
            // 
            this.userShape9.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape9.AllowNarrowSetWidth = true;
            this.userShape9.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape9.Location = new System.Drawing.Point(13, 230);
            this.userShape9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape9.MaximumRatio = 0.9F;
            this.userShape9.Name = "userShape9";
            this.userShape9.Offset = new System.Drawing.Point(1, 0);
            this.userShape9.Size = new System.Drawing.Size(123, 23);
            this.userShape9.TabIndex = 20;
            this.userShape9.Text = "Backlight Duty Low";
            // 
            // userTextBoxSplit7
            // 
            this.userTextBoxSplit7.DefaultText = "";
            this.userTextBoxSplit7.Description = "[%]";
            this.userTextBoxSplit7.Location = new System.Drawing.Point(142, 180);
            this.userTextBoxSplit7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit7.Name = "userTextBoxSplit7";
            this.userTextBoxSplit7.ReadOnly = false;
            this.userTextBoxSplit7.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit7.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit7.TabIndex = 17;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape7.Location = new System.Drawing.Point(13, 180);
            this.userShape7.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape7.MaximumRatio = 0.9F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Offset = new System.Drawing.Point(1, 0);
            this.userShape7.Size = new System.Drawing.Size(123, 23);
            this.userShape7.TabIndex = 16;
            this.userShape7.Text = "Backlight Duty High";
            // 
            // userTextBoxSplit6
            // 
            this.userTextBoxSplit6.DefaultText = "";
            this.userTextBoxSplit6.Description = "[min]";
            this.userTextBoxSplit6.Location = new System.Drawing.Point(142, 155);
            this.userTextBoxSplit6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit6.Name = "userTextBoxSplit6";
            this.userTextBoxSplit6.ReadOnly = false;
            this.userTextBoxSplit6.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit6.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit6.TabIndex = 15;
            // 
            // userTextBoxSplit5
            // 
            this.userTextBoxSplit5.DefaultText = "";
            this.userTextBoxSplit5.Description = "[min]";
            this.userTextBoxSplit5.Location = new System.Drawing.Point(142, 130);
            this.userTextBoxSplit5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit5.Name = "userTextBoxSplit5";
            this.userTextBoxSplit5.ReadOnly = false;
            this.userTextBoxSplit5.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit5.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit5.TabIndex = 13;
            // 
            // userTextBoxSplit2
            // 
            this.userTextBoxSplit2.DefaultText = "";
            this.userTextBoxSplit2.Description = "[sec]";
            this.userTextBoxSplit2.Location = new System.Drawing.Point(142, 55);
            this.userTextBoxSplit2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit2.Name = "userTextBoxSplit2";
            this.userTextBoxSplit2.ReadOnly = false;
            this.userTextBoxSplit2.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit2.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit2.TabIndex = 7;
            // 
            // userTextBoxSplit1
            // 
            this.userTextBoxSplit1.DefaultText = "";
            this.userTextBoxSplit1.Description = "[sec]";
            this.userTextBoxSplit1.Location = new System.Drawing.Point(142, 30);
            this.userTextBoxSplit1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userTextBoxSplit1.Name = "userTextBoxSplit1";
            this.userTextBoxSplit1.ReadOnly = false;
            this.userTextBoxSplit1.Shape = LanvoNix.Presentation.UserTextBoxSplit.ShapeType.InnerShadow;
            this.userTextBoxSplit1.Size = new System.Drawing.Size(115, 23);
            this.userTextBoxSplit1.TabIndex = 5;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape6.Location = new System.Drawing.Point(13, 155);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.MaximumRatio = 0.9F;
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(1, 0);
            this.userShape6.Size = new System.Drawing.Size(123, 23);
            this.userShape6.TabIndex = 14;
            this.userShape6.Text = "Event LED Timeout";
            // 
            // userShape5
            // 
            this.userShape5.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape5.AllowNarrowSetWidth = true;
            this.userShape5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape5.IsSplit = true;
            this.userShape5.Location = new System.Drawing.Point(13, 130);
            this.userShape5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape5.MaximumRatio = 0.9F;
            this.userShape5.Name = "userShape5";
            this.userShape5.Offset = new System.Drawing.Point(1, 0);
            this.userShape5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userShape5.Size = new System.Drawing.Size(123, 23);
            this.userShape5.TabIndex = 12;
            this.userShape5.Text = "Event Backlight Timeout";
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.AllowNarrowSetWidth = true;
            this.userShape4.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape4.Location = new System.Drawing.Point(13, 105);
            this.userShape4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape4.MaximumRatio = 0.9F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Offset = new System.Drawing.Point(1, 0);
            this.userShape4.Size = new System.Drawing.Size(123, 23);
            this.userShape4.TabIndex = 10;
            this.userShape4.Text = "Local Setup Lock";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape3.Location = new System.Drawing.Point(13, 80);
            this.userShape3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape3.MaximumRatio = 0.9F;
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Size = new System.Drawing.Size(123, 23);
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "Energy Display Type";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape2.Location = new System.Drawing.Point(13, 55);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Size = new System.Drawing.Size(123, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "Setup Exit Timeout";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(13, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Size = new System.Drawing.Size(123, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "LCD Backlight Timeout";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 309);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 309);
            this.usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 333);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 29;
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
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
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
            this.usTop.Text = "User Interface Setup";
            // 
            // ViewA2300UIConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape12);
            this.Controls.Add(this.userShape20);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userTextBoxSplit11);
            this.Controls.Add(this.userShape8);
            this.Controls.Add(this.userTextBoxSplit10);
            this.Controls.Add(this.userShape11);
            this.Controls.Add(this.userTextBoxSplit9);
            this.Controls.Add(this.userShape10);
            this.Controls.Add(this.userTextBoxSplit8);
            this.Controls.Add(this.userShape9);
            this.Controls.Add(this.userTextBoxSplit7);
            this.Controls.Add(this.userShape7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.userTextBoxSplit6);
            this.Controls.Add(this.userTextBoxSplit5);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.userTextBoxSplit2);
            this.Controls.Add(this.userTextBoxSplit1);
            this.Controls.Add(this.userShape6);
            this.Controls.Add(this.userShape5);
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300UIConfig";
            this.Size = new System.Drawing.Size(270, 381);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserLabelUnderline userShape1;
        private LanvoNix.Presentation.UserLabelUnderline userShape2;
        private LanvoNix.Presentation.UserLabelUnderline userShape3;
        private LanvoNix.Presentation.UserLabelUnderline userShape4;
        private LanvoNix.Presentation.UserLabelUnderline userShape5;
        private LanvoNix.Presentation.UserLabelUnderline userShape6;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit1;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit5;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit6;
        private System.Windows.Forms.Label label1;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit7;
        private LanvoNix.Presentation.UserLabelUnderline userShape7;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit8;
        private LanvoNix.Presentation.UserLabelUnderline userShape9;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit9;
        private LanvoNix.Presentation.UserLabelUnderline userShape10;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit10;
        private LanvoNix.Presentation.UserLabelUnderline userShape11;
        private LanvoNix.Presentation.UserTextBoxSplit userTextBoxSplit11;
        private LanvoNix.Presentation.UserLabelUnderline userShape8;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserShape userShape20;
        private LanvoNix.Presentation.UserShape userShape12;
    }
}
